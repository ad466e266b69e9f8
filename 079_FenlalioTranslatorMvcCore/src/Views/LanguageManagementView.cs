/*
 * Instantiable LanguageManagementView reusing its base's fields and InitControls as is.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class LanguageManagementView : Fenlalio.Translator.Mvc.Core.Views.Generated.LanguageManagementViewGenerated
    {
    }
}
