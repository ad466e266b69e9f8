/*
 * Gives a serializable concrete collection type for search parameter models; the empty body
 * inherits all collection behaviour.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchQueryParametersModelCollection : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchQueryParametersModelCollectionGenerated {
    }
}
