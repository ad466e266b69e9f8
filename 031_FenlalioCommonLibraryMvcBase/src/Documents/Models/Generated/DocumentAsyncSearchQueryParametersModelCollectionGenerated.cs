/*
 * Abstract serializable base for the parameters model collection: a NodeBase typed on the
 * parameters model, with no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class DocumentAsyncSearchQueryParametersModelCollectionGenerated : NodeBase<DocumentAsyncSearchQueryParametersModel>
    {
    }
}
