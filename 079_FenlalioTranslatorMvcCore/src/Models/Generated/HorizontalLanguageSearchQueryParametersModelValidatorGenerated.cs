/*
 * Validation base for the search-parameter model: OnValidate checks no field and returns true for
 * every node it receives.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class HorizontalLanguageSearchQueryParametersModelValidatorGenerated : NodeValidator<HorizontalLanguageSearchQueryParametersModel>
	{
		protected override bool OnValidate(HorizontalLanguageSearchQueryParametersModel node)
		{
			bool valid = true;

			return valid;
		}
	}
}
