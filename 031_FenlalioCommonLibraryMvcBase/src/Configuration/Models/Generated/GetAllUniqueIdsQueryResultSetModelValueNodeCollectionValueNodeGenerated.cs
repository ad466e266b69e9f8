/*
 * Abstract base for a collection value node that pairs GetAllUniqueIdsQueryResultSetModelValueNode
 * items with GetAllUniqueIdsQueryResultSetModel values. Its protected constructor only calls the
 * base one, so all behaviour comes from MVCModelValueNodeCollectionBase.
 */
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [System.Serializable]
    public abstract class GetAllUniqueIdsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllUniqueIdsQueryResultSetModelValueNode, GetAllUniqueIdsQueryResultSetModel>
    {
        protected GetAllUniqueIdsQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
