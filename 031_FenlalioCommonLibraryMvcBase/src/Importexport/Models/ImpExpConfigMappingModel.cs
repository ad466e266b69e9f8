/*
 * Concrete mapping model; its value nodes, cloning, dirty tracking and validator setup all come
 * from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	[Serializable()]
	public class ImpExpConfigMappingModel : Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigMappingModelGenerated
	{
	}
}
