/*
 * Binds the generic model value-node collection base to search-by-description parameter value
 * nodes and their model type. The concrete subclass inherits this binding, so changing the type
 * arguments changes what that collection accepts.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchByDescriptionQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryParametersModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchByDescriptionQueryParametersModel> {
    }
}
