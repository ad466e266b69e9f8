/*
 * Provides the serializable concrete validator for search-by-description parameter models; the
 * class adds no rules and inherits all checking from its generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchByDescriptionQueryParametersModelValidator : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchByDescriptionQueryParametersModelValidatorGenerated {
    }
}
