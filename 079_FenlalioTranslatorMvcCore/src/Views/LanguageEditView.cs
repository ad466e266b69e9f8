/*
 * Instantiable LanguageEditView; all element binding comes unchanged from its base.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class LanguageEditView : Fenlalio.Translator.Mvc.Core.Views.Generated.LanguageEditViewGenerated
    {
    }
}
