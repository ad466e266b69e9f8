/*
 * Concrete result-set row model; its generated base holds a single Code string node and a
 * validator.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class CategoryTypeRefDataGetAllCodesQueryResultSetModel : CategoryTypeRefDataGetAllCodesQueryResultSetModelGenerated
	{
		public CategoryTypeRefDataGetAllCodesQueryResultSetModel()
		{
		}
	}
}
