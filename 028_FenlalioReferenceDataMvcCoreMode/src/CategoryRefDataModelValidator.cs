/*
 * Concrete serializable validator over its generated base, adding only a public parameterless
 * constructor.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class CategoryRefDataModelValidator : CategoryRefDataModelValidatorGenerated
	{
		public CategoryRefDataModelValidator()
		{
		}
	}
}
