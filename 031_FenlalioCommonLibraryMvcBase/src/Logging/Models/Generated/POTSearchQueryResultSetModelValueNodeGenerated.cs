/*
 * Generated base that wraps a single POTSearchQueryResultSetModel in an MVCModelValueNodeBase; the
 * parameterless constructor leaves the value to the base's default, and the other hands the given
 * model straight to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    [Serializable]
    public abstract partial class POTSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<POTSearchQueryResultSetModel>
    {
        public POTSearchQueryResultSetModelValueNodeGenerated()
        {
        }

        public POTSearchQueryResultSetModelValueNodeGenerated(POTSearchQueryResultSetModel value)
            : base(value)
        {

        }

    }
}
