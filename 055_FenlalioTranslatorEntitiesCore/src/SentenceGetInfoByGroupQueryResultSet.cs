namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for SentenceGetInfoByGroup operation.
    /// </summary>
    public class SentenceGetInfoByGroupQueryResultSet : SentenceGetInfoByGroupQueryResultSetGenerated
    {
    }
}
