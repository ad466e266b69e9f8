namespace Fenlalio.Translator.Entities.Core
{
    /// <summary>
    /// Query result set entity for SentenceGetValuesAndScopesByLanguage operation.
    /// </summary>
    public class SentenceGetValuesAndScopesByLanguageQueryResultSet : SentenceGetValuesAndScopesByLanguageQueryResultSetGenerated
    {
    }
}
