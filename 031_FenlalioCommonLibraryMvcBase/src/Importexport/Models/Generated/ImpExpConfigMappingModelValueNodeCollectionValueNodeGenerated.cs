/*
 * Abstract, serializable base that binds MVCEntityModelValueNodeCollectionBase to
 * ImpExpConfigMappingModelValueNode items holding ImpExpConfigMappingModel values; it adds only a
 * protected parameterless constructor.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	[Serializable()]
	public abstract class ImpExpConfigMappingModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ImpExpConfigMappingModelValueNode,ImpExpConfigMappingModel>
	{
          
      	protected ImpExpConfigMappingModelValueNodeCollectionValueNodeGenerated(): base()
		{    
		}
	}
}
