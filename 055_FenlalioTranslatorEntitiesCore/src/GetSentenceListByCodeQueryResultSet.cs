namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for GetSentenceListByCode operation.
    /// </summary>
    public class GetSentenceListByCodeQueryResultSet : GetSentenceListByCodeQueryResultSetGenerated
    {
    }
}
