/*
 * Wraps a general search result-row model as a serializable value node inside a node tree; both
 * constructors delegate to the base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchQueryResultSetModelValueNodeGenerated {
        /// <summary>
        /// Creates an empty node whose model is filled in later.
        /// </summary>
        public ApplicationProfileSearchQueryResultSetModelValueNode() {
        }
        /// <summary>
        /// Gives the model to the base, which stores it as this node's value.
        /// </summary>
        public ApplicationProfileSearchQueryResultSetModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryResultSetModel value) : 
                base(value) {
        }
    }
}
