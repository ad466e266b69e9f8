/*
 * Concrete parameters model; its generated base has no value nodes and attaches a validator in its
 * constructor.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class CategoryTypeRefDataGetAllCodesQueryParametersModel : CategoryTypeRefDataGetAllCodesQueryParametersModelGenerated
	{
		public CategoryTypeRefDataGetAllCodesQueryParametersModel()
		{
		}
	}
}
