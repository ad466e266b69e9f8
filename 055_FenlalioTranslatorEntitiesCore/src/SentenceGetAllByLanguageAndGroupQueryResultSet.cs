namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for SentenceGetAllByLanguageAndGroup operation.
    /// </summary>
    public class SentenceGetAllByLanguageAndGroupQueryResultSet : SentenceGetAllByLanguageAndGroupQueryResultSetGenerated
    {
    }
}
