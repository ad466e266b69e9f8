/*
 * Serializable tree node for a CategoryTypeRefDataModel. Both constructors only forward to the
 * generated base, one with no arguments and one passing the model through, and add no behaviour of
 * their own.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
    public class CategoryTypeRefDataModelValueNode : CategoryTypeRefDataModelValueNodeGenerated
    {
        public CategoryTypeRefDataModelValueNode() : base()
        {
        }
			
        public CategoryTypeRefDataModelValueNode(CategoryTypeRefDataModel value) : base(value)
        {
        }

    }
}
