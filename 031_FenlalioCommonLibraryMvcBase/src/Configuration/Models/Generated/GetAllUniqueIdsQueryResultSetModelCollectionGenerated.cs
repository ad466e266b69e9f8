/*
 * Abstract base typed over GetAllUniqueIdsQueryResultSetModel on the tree model's generic
 * NodeBase, adding nothing else. Its protected constructor means only subclasses such as
 * GetAllUniqueIdsQueryResultSetModelCollection can create it.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [System.Serializable]
    public abstract class GetAllUniqueIdsQueryResultSetModelCollectionGenerated : NodeBase<GetAllUniqueIdsQueryResultSetModel>
    {
        protected GetAllUniqueIdsQueryResultSetModelCollectionGenerated() : base() { }
    }
}
