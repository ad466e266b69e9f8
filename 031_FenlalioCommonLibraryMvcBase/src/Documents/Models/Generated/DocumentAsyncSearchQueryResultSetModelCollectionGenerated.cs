/*
 * Abstract serializable base for the result set model collection: a NodeBase typed on the result
 * set model, with no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentAsyncSearchQueryResultSetModelCollectionGenerated : NodeBase<DocumentAsyncSearchQueryResultSetModel>
    {
    }
}
