/*
 * Binds the generic model value-node base to the general search parameter model. Subclasses reach
 * the base's value storage through the two constructors.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryParametersModel> {
        /// <summary>
        /// Creates the node without a model value.
        /// </summary>
        public ApplicationProfileSearchQueryParametersModelValueNodeGenerated() {
        }
        /// <summary>
        /// Passes the model on so the base keeps it as the node value.
        /// </summary>
        public ApplicationProfileSearchQueryParametersModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryParametersModel value) : 
                base(value) {
        }
    }
}
