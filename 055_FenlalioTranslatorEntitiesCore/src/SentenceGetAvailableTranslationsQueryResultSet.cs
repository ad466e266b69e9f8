namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for SentenceGetAvailableTranslations operation.
    /// </summary>
    public class SentenceGetAvailableTranslationsQueryResultSet : SentenceGetAvailableTranslationsQueryResultSetGenerated
    {
    }
}
