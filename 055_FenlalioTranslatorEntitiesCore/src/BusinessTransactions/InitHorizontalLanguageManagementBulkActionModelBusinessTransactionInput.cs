namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Fenlalio data type: InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput
    /// </summary>
    public class InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput : InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInputGenerated
    {
    }
}
