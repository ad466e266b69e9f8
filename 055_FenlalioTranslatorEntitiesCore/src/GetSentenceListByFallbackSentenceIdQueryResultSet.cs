namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for GetSentenceListByFallbackSentenceId operation.
    /// </summary>
    public class GetSentenceListByFallbackSentenceIdQueryResultSet : GetSentenceListByFallbackSentenceIdQueryResultSetGenerated
    {
    }
}
