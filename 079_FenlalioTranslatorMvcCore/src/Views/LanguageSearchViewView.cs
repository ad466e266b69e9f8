/*
 * Instantiable LanguageSearchViewView; the four elements are bound by its base.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class LanguageSearchViewView : Fenlalio.Translator.Mvc.Core.Views.Generated.LanguageSearchViewViewGenerated
    {
    }
}
