/*
 * Validates the management model trivially: OnValidate performs no checks and always returns true,
 * so this model never fails its own validation.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageManagementModelValidatorGenerated : NodeValidator<HorizontalLanguageManagementModel>
   {
        protected override bool OnValidate(HorizontalLanguageManagementModel node)
        {
            var isValid = true;
            return isValid;
        }
    }
}
