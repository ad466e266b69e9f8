/*
 * Concrete value node holding one parameters model. The parameterless constructor leaves the value
 * to the base, and the other constructor passes the given model to the generated base.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
    public class CategoryTypeRefDataGetAllCodesQueryParametersModelValueNode : CategoryTypeRefDataGetAllCodesQueryParametersModelValueNodeGenerated
	{
        public CategoryTypeRefDataGetAllCodesQueryParametersModelValueNode()
        {
        }

        public CategoryTypeRefDataGetAllCodesQueryParametersModelValueNode(CategoryTypeRefDataGetAllCodesQueryParametersModel value)
            : base(value)
        {
        }
	}
}
