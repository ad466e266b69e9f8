/*
 * Wraps a search parameter model as a serializable value node for placement in a node tree;
 * constructors only forward to the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchQueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchQueryParametersModelValueNodeGenerated {
        /// <summary>
        /// Creates a node without a model, to be set later.
        /// </summary>
        public ApplicationProfileSearchQueryParametersModelValueNode() {
        }
        /// <summary>
        /// Forwards the model to the base, which holds it as the node value.
        /// </summary>
        public ApplicationProfileSearchQueryParametersModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryParametersModel value) : 
                base(value) {
        }
    }
}
