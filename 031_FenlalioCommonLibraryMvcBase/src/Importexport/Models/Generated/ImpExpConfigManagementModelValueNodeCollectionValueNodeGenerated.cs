/*
 * Abstract, serializable base that binds MVCModelValueNodeCollectionBase to
 * ImpExpConfigManagementModelValueNode items holding ImpExpConfigManagementModel values; it adds
 * only a protected parameterless constructor.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	[Serializable()]
	public abstract class ImpExpConfigManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ImpExpConfigManagementModelValueNode,ImpExpConfigManagementModel>
	{
          
      	protected ImpExpConfigManagementModelValueNodeCollectionValueNodeGenerated(): base()
		{    
		}
	}
}
