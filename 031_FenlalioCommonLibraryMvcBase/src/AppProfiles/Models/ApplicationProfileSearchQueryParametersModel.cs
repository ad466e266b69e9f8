/*
 * Names the serializable concrete model for general application-profile search parameters; all
 * nine search nodes come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchQueryParametersModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchQueryParametersModelGenerated {
    }
}
