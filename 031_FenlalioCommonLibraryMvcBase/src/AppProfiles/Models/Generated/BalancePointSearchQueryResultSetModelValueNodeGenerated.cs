/*
 * Abstract base for the search-result value node, binding MVCModelValueNodeBase to the result-set
 * model type and exposing an empty constructor and a value-taking constructor for the concrete
 * subclass to chain to.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Code generated class for object BalancePointSearchQueryResultSetModelValueNode
    /// </summary>
	[global::System.Serializable]
    public abstract class BalancePointSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryResultSetModel>
    {
        /// <summary>
        /// Chains to the library base without a model.
        /// </summary>
        public BalancePointSearchQueryResultSetModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Forwards the given model to MVCModelValueNodeBase unchanged.
        /// </summary>
        public BalancePointSearchQueryResultSetModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryResultSetModel value)
            : base(value)
        { }
    }
}
