/*
 * Concrete, serializable classes for the indexed document search parameters: the parameters model,
 * a value node wrapping one, a collection, a collection of value nodes and a validator. Each only
 * closes its ...Generated base. That base's constructor builds every search child node and assigns
 * the validator declared here.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentIndexedSearchQueryParametersModel : DocumentIndexedSearchQueryParametersModelGenerated
    {
    }

    [Serializable]
    public class DocumentIndexedSearchQueryParametersModelValueNode : DocumentIndexedSearchQueryParametersModelValueNodeGenerated
    {
        public DocumentIndexedSearchQueryParametersModelValueNode() { }

        /// <summary>
        /// Wraps an existing parameters model by passing it to the base value node.
        /// </summary>
        public DocumentIndexedSearchQueryParametersModelValueNode(DocumentIndexedSearchQueryParametersModel value) : base(value) { }
    }

    [Serializable]
    public class DocumentIndexedSearchQueryParametersModelCollection : DocumentIndexedSearchQueryParametersModelCollectionGenerated
    {
    }

    [Serializable]
    public class DocumentIndexedSearchQueryParametersModelValueNodeCollectionValueNode : DocumentIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class DocumentIndexedSearchQueryParametersModelValidator : DocumentIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
}
