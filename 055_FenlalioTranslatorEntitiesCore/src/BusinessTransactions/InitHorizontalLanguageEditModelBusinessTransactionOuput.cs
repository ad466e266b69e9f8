namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Fenlalio data type: InitHorizontalLanguageEditModelBusinessTransactionOuput
    /// </summary>
    public class InitHorizontalLanguageEditModelBusinessTransactionOuput : InitHorizontalLanguageEditModelBusinessTransactionOuputGenerated
    {
    }
}
