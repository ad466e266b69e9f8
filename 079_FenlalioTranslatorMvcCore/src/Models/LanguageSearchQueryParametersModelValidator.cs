/*
 * Concrete validator with no rules of its own, so every model is accepted by the generated
 * OnValidate.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class LanguageSearchQueryParametersModelValidator : LanguageSearchQueryParametersModelValidatorGenerated
	{
	}

}
