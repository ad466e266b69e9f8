/*
 * Binds the generic model value-node collection base to value nodes wrapping search-by-description
 * result rows and to their model type, as the base of the concrete collection node.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchByDescriptionQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryResultSetModel> {
    }
}
