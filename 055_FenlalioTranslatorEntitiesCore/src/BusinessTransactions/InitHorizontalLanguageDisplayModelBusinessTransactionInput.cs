namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Fenlalio data type: InitHorizontalLanguageDisplayModelBusinessTransactionInput
    /// </summary>
    public class InitHorizontalLanguageDisplayModelBusinessTransactionInput : InitHorizontalLanguageDisplayModelBusinessTransactionInputGenerated
    {
    }
}
