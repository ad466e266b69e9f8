namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for GetSentencesByLanguageCode operation.
    /// </summary>
    public class GetSentencesByLanguageCodeQueryResultSet : GetSentencesByLanguageCodeQueryResultSetGenerated
    {
    }
}
