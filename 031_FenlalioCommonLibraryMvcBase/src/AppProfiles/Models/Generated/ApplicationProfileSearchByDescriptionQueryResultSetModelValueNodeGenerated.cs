/*
 * Binds the generic model value-node base to the search-by-description result-row model.
 * Subclasses reach the base's value storage through these two constructors.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchByDescriptionQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryResultSetModel> {
        /// <summary>
        /// Leaves the node without a model value.
        /// </summary>
        public ApplicationProfileSearchByDescriptionQueryResultSetModelValueNodeGenerated() {
        }
        /// <summary>
        /// Forwards the model so the base stores it as the node value.
        /// </summary>
        public ApplicationProfileSearchByDescriptionQueryResultSetModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryResultSetModel value) : 
                base(value) {
        }
    }
}
