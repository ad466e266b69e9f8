namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for SentenceIndexedSearch operation.
    /// </summary>
    public class SentenceIndexedSearchQueryResultSet : SentenceIndexedSearchQueryResultSetGenerated
    {
    }
}
