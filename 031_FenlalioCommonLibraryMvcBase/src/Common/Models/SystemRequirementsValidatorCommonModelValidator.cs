/*
 * Concrete validator that the model's constructor attaches. It inherits the generated OnValidate,
 * which accepts every model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using System;
	using System.Xml.Serialization;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
	

	[Serializable]
	public class SystemRequirementsValidatorCommonModelValidator : SystemRequirementsValidatorCommonModelValidatorGenerated{ }
}
