namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for GetAllSentenceIds operation.
    /// </summary>
    public class GetAllSentenceIdsQueryResultSet : GetAllSentenceIdsQueryResultSetGenerated
    {
    }
}
