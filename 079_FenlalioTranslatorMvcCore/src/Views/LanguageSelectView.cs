/*
 * Instantiable LanguageSelectView adding no members to its generated base.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class LanguageSelectView : Fenlalio.Translator.Mvc.Core.Views.Generated.LanguageSelectViewGenerated
    {
    }
}
