/*
 * Instantiable sentence group display view; all twenty-one fields come from its base.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class LocalizedSentenceGroupDisplayView : Fenlalio.Translator.Mvc.Core.Views.Generated.LocalizedSentenceGroupDisplayViewGenerated
    {
    }
}
