/*
 * Supplies the concrete, serializable collection node that holds value nodes wrapping
 * search-by-description parameter models; behaviour is inherited unchanged.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchByDescriptionQueryParametersModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchByDescriptionQueryParametersModelValueNodeCollectionValueNodeGenerated {
    }
}
