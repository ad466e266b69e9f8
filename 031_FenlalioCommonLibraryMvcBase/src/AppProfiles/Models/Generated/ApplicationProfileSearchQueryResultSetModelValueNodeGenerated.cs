/*
 * Binds the generic model value-node base to the general search result-row model. Subclasses pass
 * through either constructor to reach it.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryResultSetModel> {
        /// <summary>
        /// Leaves the node without a model value.
        /// </summary>
        public ApplicationProfileSearchQueryResultSetModelValueNodeGenerated() {
        }
        /// <summary>
        /// Hands the model to the base, which stores it as this node's value.
        /// </summary>
        public ApplicationProfileSearchQueryResultSetModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryResultSetModel value) : 
                base(value) {
        }
    }
}
