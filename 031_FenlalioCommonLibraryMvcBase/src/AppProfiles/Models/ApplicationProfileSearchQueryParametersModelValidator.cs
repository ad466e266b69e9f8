/*
 * Provides the serializable concrete validator for search parameter models; it adds no rules
 * beyond the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchQueryParametersModelValidator : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchQueryParametersModelValidatorGenerated {
    }
}
