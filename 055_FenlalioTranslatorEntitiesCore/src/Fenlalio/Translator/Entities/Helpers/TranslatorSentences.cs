namespace Fenlalio.Translator.Entities.Helpers
{
    /// <summary>
    /// Sentence codes the entities look up through GetSentenceValueBusinessTransaction; the keys
    /// are the ones the Translator MVC catalog (Fenlalio.Translator.Mvc.Helpers.TranslatorSentences) uses.
    /// </summary>
    public static class TranslatorSentences
    {
        public static class CoreMessages
        {
            public static string SentenceGroupExportSelectedLanguage = "Translator.Core.CoreMessages.SentenceGroupExportSelectedLanguage";
            public static string SentenceGroupExportCountTotalSentences = "Translator.Core.CoreMessages.SentenceGroupExportCountTotalSentences";
            public static string SentenceGroupExportCountSentencesInLanguage = "Translator.Core.CoreMessages.SentenceGroupExportCountSentencesInLanguage";
            public static string SentenceGroupExportMaxWorksheetReached = "Translator.Core.CoreMessages.SentenceGroupExportMaxWorksheetReached";
        }
    }
}
