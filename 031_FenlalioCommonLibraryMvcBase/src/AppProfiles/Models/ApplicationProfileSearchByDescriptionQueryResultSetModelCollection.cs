/*
 * Gives a serializable concrete collection type for search-by-description result-row models; all
 * behaviour is inherited from the generated collection base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchByDescriptionQueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchByDescriptionQueryResultSetModelCollectionGenerated {
    }
}
