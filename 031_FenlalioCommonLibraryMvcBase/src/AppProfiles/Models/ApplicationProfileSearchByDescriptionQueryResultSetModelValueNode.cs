/*
 * Wraps a search-by-description result-row model as a serializable value node for use inside a
 * node tree. Both constructors pass straight through to the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchByDescriptionQueryResultSetModelValueNodeGenerated {
        /// <summary>
        /// Creates an empty node whose model is assigned later.
        /// </summary>
        public ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode() {
        }
        /// <summary>
        /// Passes the result-row model to the base, which keeps it as this node's value.
        /// </summary>
        public ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryResultSetModel value) : 
                base(value) {
        }
    }
}
