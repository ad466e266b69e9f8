/*
 * Abstract, serializable base that types NodeBase over ImpExpConfigMappingModel and adds only a
 * protected parameterless constructor that calls the base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	[Serializable()]
	public abstract class ImpExpConfigMappingModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigMappingModel>
	{
                
		
      
   		protected ImpExpConfigMappingModelCollectionGenerated(): base()
		{    
		}
	}
}
