/*
 * Names the serializable concrete result-row model for search by description; the Id and
 * Description nodes and the dirty tracking come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchByDescriptionQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchByDescriptionQueryResultSetModelGenerated {
    }
}
