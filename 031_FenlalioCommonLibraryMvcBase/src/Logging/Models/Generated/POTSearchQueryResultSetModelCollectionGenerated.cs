/*
 * Abstract generated base that sets NodeBase's type argument to POTSearchQueryResultSetModel and
 * adds nothing else; its protected constructor means instances come from subclasses such as
 * POTSearchQueryResultSetModelCollection.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    [Serializable]
    public abstract partial class POTSearchQueryResultSetModelCollectionGenerated : NodeBase<POTSearchQueryResultSetModel>
    {
        protected POTSearchQueryResultSetModelCollectionGenerated()
        {

        }

    }
}
