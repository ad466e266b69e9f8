namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Screen label entries read by the generated controllers; the label is the one the other
    /// HorizontalLanguageManagementBulkAction actions pass to GetScreenLabelSentenceValue.
    /// </summary>
    public static class T_SREntries
    {
        public static class HorizontalLanguageManagementBulkActionEntries
        {
            public const string HorizontalLanguageBulkAction = "HorizontalLanguage Bulk Action";
        }
    }
}
