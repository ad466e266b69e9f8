/*
 * Abstract generated base that binds MVCModelValueNodeCollectionBase to
 * POTSearchQueryResultSetModelValueNode items over POTSearchQueryResultSetModel values; its empty
 * protected constructor leaves creation to
 * POTSearchQueryResultSetModelValueNodeCollectionValueNode.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    [Serializable]
    public abstract partial class POTSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<POTSearchQueryResultSetModelValueNode,POTSearchQueryResultSetModel>
    {
        protected POTSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {

        }

    }
}
