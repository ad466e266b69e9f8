/*
 * Concrete, serializable classes for one row of the owner-list query result by document ids: the
 * row model, a value node wrapping one row, a collection, a collection of value nodes and a
 * validator. Each only closes its ...Generated base. The row model's base builds the row's child
 * value nodes and assigns an instance of the validator declared here.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentGetByIdsOwnerModelListQueryResultSetModel : DocumentGetByIdsOwnerModelListQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode : DocumentGetByIdsOwnerModelListQueryResultSetModelValueNodeGenerated
    {
        public DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode() { }

        /// <summary>
        /// Wraps an existing row model by passing it to the base value node constructor.
        /// </summary>
        public DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode(DocumentGetByIdsOwnerModelListQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public class DocumentGetByIdsOwnerModelListQueryResultSetModelCollection : DocumentGetByIdsOwnerModelListQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class DocumentGetByIdsOwnerModelListQueryResultSetModelValueNodeCollectionValueNode : DocumentGetByIdsOwnerModelListQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class DocumentGetByIdsOwnerModelListQueryResultSetModelValidator : DocumentGetByIdsOwnerModelListQueryResultSetModelValidatorGenerated
    {
    }
}
