/*
 * Names the serializable concrete result-row model for general search; the Id and Description
 * nodes and dirty checking come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchQueryResultSetModelGenerated {
    }
}
