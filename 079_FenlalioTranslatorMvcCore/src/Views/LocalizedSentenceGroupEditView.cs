/*
 * Instantiable LocalizedSentenceGroupEditView inheriting form and table binding unchanged.
 */
namespace Fenlalio.Translator.Mvc.Core.Views
{
    public class LocalizedSentenceGroupEditView : Fenlalio.Translator.Mvc.Core.Views.Generated.LocalizedSentenceGroupEditViewGenerated
    {
    }
}
