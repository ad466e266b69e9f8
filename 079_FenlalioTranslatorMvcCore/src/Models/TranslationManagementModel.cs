/*
 * Serializable model with nothing of its own: its constructor passes the optional init action and
 * perspective straight to the base model.
 */
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [System.Serializable()]

    public class TranslationManagementModel : TranslationManagementModelGenerated
    {
        public TranslationManagementModel(TranslationManagementInitActionEnum? initAction, TranslationManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
