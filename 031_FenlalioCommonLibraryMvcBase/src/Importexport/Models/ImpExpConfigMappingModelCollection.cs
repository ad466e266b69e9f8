/*
 * Concrete, instantiable NodeBase over ImpExpConfigMappingModel that exposes the abstract
 * generated base's protected constructor through a public one.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigMappingModelCollection: Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigMappingModelCollectionGenerated
	{
              
		public ImpExpConfigMappingModelCollection(): base()
		{        
		}
	}
}
