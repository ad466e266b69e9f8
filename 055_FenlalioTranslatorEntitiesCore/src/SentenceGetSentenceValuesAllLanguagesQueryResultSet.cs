namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for SentenceGetSentenceValuesAllLanguages operation.
    /// </summary>
    public class SentenceGetSentenceValuesAllLanguagesQueryResultSet : SentenceGetSentenceValuesAllLanguagesQueryResultSetGenerated
    {
    }
}
