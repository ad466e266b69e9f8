namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Fenlalio data type: InitHorizontalLanguageDisplayModelBusinessTransactionOuput
    /// </summary>
    public class InitHorizontalLanguageDisplayModelBusinessTransactionOuput : InitHorizontalLanguageDisplayModelBusinessTransactionOuputGenerated
    {
    }
}
