/*
 * Provides the serializable concrete validator for general search result rows; it contributes no
 * rules of its own.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    [Serializable]
    public class ApplicationProfileSearchQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileSearchQueryResultSetModelValidatorGenerated {
    }
}
