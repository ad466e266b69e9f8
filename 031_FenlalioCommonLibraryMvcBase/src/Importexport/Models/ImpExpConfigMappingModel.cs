using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.MetaModels.ModuleDefinitions;
using Fenlalio.CommonLibrary.MvcBase.MetaModels.MvcPresentationDefinitions.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models.Menus;
using Fenlalio.CommonLibrary.MvcLib.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
	/// <summary>
	/// Editable class over the generated mapping base; Clone builds instances of this type.
	/// </summary>
	[Serializable()]
	public class ImpExpConfigMappingModel : Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated.ImpExpConfigMappingModelGenerated
	{
	}
}
