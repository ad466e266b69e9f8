namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Fenlalio data type: InitHorizontalLanguageEditModelBusinessTransactionInput
    /// </summary>
    public class InitHorizontalLanguageEditModelBusinessTransactionInput : InitHorizontalLanguageEditModelBusinessTransactionInputGenerated
    {
    }
}
