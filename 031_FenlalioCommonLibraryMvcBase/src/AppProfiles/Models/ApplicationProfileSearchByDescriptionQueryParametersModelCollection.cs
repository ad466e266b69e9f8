/*
 * Gives a serializable concrete collection type for search-by-description parameter models; the
 * empty body takes all its behaviour from the generated collection base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchByDescriptionQueryParametersModelCollection : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchByDescriptionQueryParametersModelCollectionGenerated {
    }
}
