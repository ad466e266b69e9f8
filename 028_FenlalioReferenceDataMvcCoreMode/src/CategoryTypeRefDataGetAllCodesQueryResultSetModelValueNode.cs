/*
 * Concrete value node holding one result-set model. The parameterless constructor leaves the value
 * to the base, and the other constructor passes the given model to the generated base.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
    public class CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode : CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNodeGenerated
	{
        public CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode()
        {
        }

        public CategoryTypeRefDataGetAllCodesQueryResultSetModelValueNode(CategoryTypeRefDataGetAllCodesQueryResultSetModel value)
            : base(value)
        {
        }
	}
}
