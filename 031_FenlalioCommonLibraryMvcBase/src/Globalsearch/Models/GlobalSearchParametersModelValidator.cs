/*
 * Concrete validator for search parameters, which the model's constructor attaches.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	[Serializable()]
	public class GlobalSearchParametersModelValidator : GlobalSearchParametersModelValidatorGenerated
	{
	}
}
