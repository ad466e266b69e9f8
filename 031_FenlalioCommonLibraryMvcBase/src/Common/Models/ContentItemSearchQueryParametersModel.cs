/*
 * Concrete search-parameter types built on the Generated bases: the model, a value node wrapping
 * it, a collection, a collection value node, and the validator that the model's constructor
 * assigns. They add only constructors and override nothing, so field setup, dirty tracking and
 * validation all come from the bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ContentItemSearchQueryParametersModel : Generated.ContentItemSearchQueryParametersModelGenerated
    {
    }

    [Serializable]
    public class ContentItemSearchQueryParametersModelValueNode : Generated.ContentItemSearchQueryParametersModelValueNodeGenerated
    {
        public ContentItemSearchQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given parameters model to the base value node.
        /// </summary>
        public ContentItemSearchQueryParametersModelValueNode(ContentItemSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class ContentItemSearchQueryParametersModelCollection : Generated.ContentItemSearchQueryParametersModelCollectionGenerated
    {
	    public ContentItemSearchQueryParametersModelCollection() : base()
	    {
        }
    }

    [Serializable]
    public class ContentItemSearchQueryParametersModelValueNodeCollectionValueNode : Generated.ContentItemSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}

    /// <summary>
    /// Empty, so the base OnValidate applies unchanged and accepts every model.
    /// </summary>
    [Serializable]
	public class ContentItemSearchQueryParametersModelValidator : Generated.ContentItemSearchQueryParametersModelValidatorGenerated
	{
	}
}
