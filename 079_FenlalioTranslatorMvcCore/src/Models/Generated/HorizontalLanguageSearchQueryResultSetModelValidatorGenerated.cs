/*
 * Validation base for the result-set model: OnValidate checks no field and returns true for every
 * node it receives.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class HorizontalLanguageSearchQueryResultSetModelValidatorGenerated : NodeValidator<HorizontalLanguageSearchQueryResultSetModel>
	{
		protected override bool OnValidate(HorizontalLanguageSearchQueryResultSetModel node)
		{
			bool valid = true;

			return valid;
		}
	}
}
