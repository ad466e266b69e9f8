/*
 * Gives the concrete management-model validator; it adds nothing, so validation still always
 * succeeds.
 */
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [System.Serializable]
    public class HorizontalLanguageManagementModelValidator : HorizontalLanguageManagementModelValidatorGenerated
    {
        public HorizontalLanguageManagementModelValidator()
        {
        }
    }
}
