/*
 * Names the serializable concrete model for search-by-description query parameters; the class adds
 * nothing, so its fields and behaviour come from the inherited generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchByDescriptionQueryParametersModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchByDescriptionQueryParametersModelGenerated {
    }
}
