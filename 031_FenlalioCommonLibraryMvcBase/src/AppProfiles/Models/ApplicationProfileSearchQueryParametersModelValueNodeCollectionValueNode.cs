/*
 * Supplies the concrete, serializable collection node for value nodes wrapping search parameter
 * models; it inherits everything unchanged.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchQueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchQueryParametersModelValueNodeCollectionValueNodeGenerated {
    }
}
