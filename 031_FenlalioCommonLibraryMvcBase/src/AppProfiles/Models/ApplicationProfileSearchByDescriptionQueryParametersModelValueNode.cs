/*
 * Wraps a search-by-description parameter model as a serializable value node so it can sit in a
 * node tree. Both constructors defer to the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchByDescriptionQueryParametersModelValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchByDescriptionQueryParametersModelValueNodeGenerated {
        /// <summary>
        /// Builds a node that holds no model yet, for callers or serializers that fill it in later.
        /// </summary>
        public ApplicationProfileSearchByDescriptionQueryParametersModelValueNode() {
        }
        /// <summary>
        /// Hands the model to the base, which stores it as this node's value.
        /// </summary>
        public ApplicationProfileSearchByDescriptionQueryParametersModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryParametersModel value) : 
                base(value) {
        }
    }
}
