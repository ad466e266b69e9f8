/*
 * Instantiable LanguageDisplayView that inherits every field and InitControls unchanged.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class LanguageDisplayView : Fenlalio.Translator.Mvc.Core.Views.Generated.LanguageDisplayViewGenerated
    {
    }
}
