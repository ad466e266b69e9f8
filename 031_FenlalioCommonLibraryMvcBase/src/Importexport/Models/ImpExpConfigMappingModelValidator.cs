/*
 * Concrete validator that the ImpExpConfigMappingModelGenerated constructor attaches to every
 * mapping model; it adds no rules, so results come from the generated base's OnValidate.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigMappingModelValidator: Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigMappingModelValidatorGenerated
	{
              
		public ImpExpConfigMappingModelValidator(): base()
		{        
		}
	}
}
