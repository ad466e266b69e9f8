/*
 * Provides the serializable concrete validator for search-by-description result rows; it adds no
 * rules, so a row's validation is exactly what the generated base does.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchByDescriptionQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchByDescriptionQueryResultSetModelValidatorGenerated {
    }
}
