/*
 * Concrete result-set types built on the Generated bases, one per role: the model, a value node
 * wrapping a model, a collection, a collection value node, and the validator assigned by the
 * model's constructor. They add nothing beyond constructors, so the result-set fields, dirty
 * tracking and validation come entirely from the bases.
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
    public class ContentItemSearchQueryResultSetModel : Generated.ContentItemSearchQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class ContentItemSearchQueryResultSetModelValueNode : Generated.ContentItemSearchQueryResultSetModelValueNodeGenerated
    {
        public ContentItemSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given result-set model to the base value node.
        /// </summary>
        public ContentItemSearchQueryResultSetModelValueNode(ContentItemSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class ContentItemSearchQueryResultSetModelCollection : Generated.ContentItemSearchQueryResultSetModelCollectionGenerated
    {
	    public ContentItemSearchQueryResultSetModelCollection() : base()
	    {
        }
    }

    [Serializable]
    public class ContentItemSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.ContentItemSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

    /// <summary>
    /// Empty, so validation falls to the base OnValidate, which accepts every model.
    /// </summary>
    [Serializable]
	public class ContentItemSearchQueryResultSetModelValidator : Generated.ContentItemSearchQueryResultSetModelValidatorGenerated
	{
	}
}
