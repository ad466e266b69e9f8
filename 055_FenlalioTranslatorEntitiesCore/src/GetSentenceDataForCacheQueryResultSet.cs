namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for GetSentenceDataForCache operation.
    /// </summary>
    public class GetSentenceDataForCacheQueryResultSet : GetSentenceDataForCacheQueryResultSetGenerated
    {
    }
}
