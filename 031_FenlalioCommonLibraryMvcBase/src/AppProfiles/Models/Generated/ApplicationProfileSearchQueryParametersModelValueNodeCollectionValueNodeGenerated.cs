/*
 * Binds the generic model value-node collection base to search parameter value nodes and the
 * parameter model type, which the concrete collection node inherits.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated {
    [Serializable]
    public abstract class ApplicationProfileSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryParametersModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileSearchQueryParametersModel> {
    }
}
