/*
 * Concrete validator that the language model constructor installs; it adds no rules, so validation
 * accepts every model.
 */
using System;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class LanguageRefDataModelValidator : LanguageRefDataModelValidatorGenerated
	{
	}
}
