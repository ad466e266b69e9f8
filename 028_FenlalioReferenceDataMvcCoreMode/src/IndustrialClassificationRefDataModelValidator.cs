/*
 * The concrete validator that each entry's constructor attaches; it adds no rule to the generated
 * base.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

	[Serializable]
	public class IndustrialClassificationRefDataModelValidator : IndustrialClassificationRefDataModelValidatorGenerated
	{
	}
}
