/*
 * Concrete validator for the result-set model; its generated OnValidate has no rules and always
 * returns true.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class CategoryTypeRefDataGetAllCodesQueryResultSetModelValidator : CategoryTypeRefDataGetAllCodesQueryResultSetModelValidatorGenerated
	{
		public CategoryTypeRefDataGetAllCodesQueryResultSetModelValidator()
		{
		}
	}
}
