/*
 * Supplies the concrete, serializable collection node for value nodes wrapping general search
 * result rows, adding nothing of its own.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated {
    }
}
