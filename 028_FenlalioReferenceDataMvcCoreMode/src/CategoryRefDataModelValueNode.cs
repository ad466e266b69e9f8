/*
 * Concrete value node for CategoryRefDataModel; the second constructor hands the wrapped model
 * straight to the generated base.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
    public class CategoryRefDataModelValueNode : CategoryRefDataModelValueNodeGenerated
	{
        public CategoryRefDataModelValueNode()
        {
        }

        public CategoryRefDataModelValueNode(CategoryRefDataModel value)
            : base(value)
        {
        }
	}
}
