/*
 * Abstract serializable base for a collection of result set value nodes, typed on
 * MVCModelValueNodeCollectionBase with the value node and model types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentAsyncSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentAsyncSearchQueryResultSetModelValueNode, DocumentAsyncSearchQueryResultSetModel>
    {
    }
}
