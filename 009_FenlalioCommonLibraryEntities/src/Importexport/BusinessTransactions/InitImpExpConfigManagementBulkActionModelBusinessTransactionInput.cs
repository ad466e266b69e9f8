namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Class for InitImpExpConfigManagementBulkActionModel
    /// </summary>
    public class InitImpExpConfigManagementBulkActionModelBusinessTransactionInput : InitImpExpConfigManagementBulkActionModelBusinessTransactionInputGenerated
    {
    }
}
