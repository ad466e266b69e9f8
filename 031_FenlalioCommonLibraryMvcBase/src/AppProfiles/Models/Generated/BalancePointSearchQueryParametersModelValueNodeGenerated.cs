/*
 * Abstract base for the search-parameter value node, binding MVCModelValueNodeBase to the model
 * type and exposing an empty constructor and a value-taking constructor, so that the concrete
 * subclass can chain to them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Code generated class for object BalancePointSearchQueryParametersModelValueNode
    /// </summary>
	[global::System.Serializable]
    public abstract class BalancePointSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryParametersModel>
    {
        /// <summary>
        /// Chains to the library base without a model.
        /// </summary>
        public BalancePointSearchQueryParametersModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Forwards the given model to MVCModelValueNodeBase unchanged.
        /// </summary>
        public BalancePointSearchQueryParametersModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.BalancePointSearchQueryParametersModel value)
            : base(value)
        { }
    }
}
