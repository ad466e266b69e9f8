/*
 * Concrete validator for LanguageModel that adds no rules, so validation is whatever
 * LanguageModelValidatorGenerated defines.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class LanguageModelValidator : LanguageModelValidatorGenerated
	{
	}

}
