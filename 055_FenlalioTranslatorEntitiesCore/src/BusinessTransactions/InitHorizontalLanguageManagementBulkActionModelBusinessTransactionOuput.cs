namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Fenlalio data type: InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuput
    /// </summary>
    public class InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuput : InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuputGenerated
    {
    }
}
