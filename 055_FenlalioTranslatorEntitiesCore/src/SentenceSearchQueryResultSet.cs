namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for SentenceSearch operation.
    /// </summary>
    public class SentenceSearchQueryResultSet : SentenceSearchQueryResultSetGenerated
    {
    }
}
