/*
 * Gives the concrete management model, whose constructor passes the initial action and perspective
 * unchanged to the base class. A null for either argument falls back to that property's getter
 * default.
 */
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [System.Serializable]
    public class HorizontalLanguageManagementModel : HorizontalLanguageManagementModelGenerated
    {
        public HorizontalLanguageManagementModel(HorizontalLanguageManagementInitActionEnum? initAction, HorizontalLanguageManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
