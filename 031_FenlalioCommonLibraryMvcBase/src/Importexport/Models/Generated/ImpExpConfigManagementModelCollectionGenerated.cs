/*
 * Abstract, serializable base that types the tree library's NodeBase over
 * ImpExpConfigManagementModel and adds only a protected parameterless constructor.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	[Serializable()]
	public abstract class ImpExpConfigManagementModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigManagementModel>
	{
                
		
      
   		protected ImpExpConfigManagementModelCollectionGenerated(): base()
		{    
		}
	}
}
