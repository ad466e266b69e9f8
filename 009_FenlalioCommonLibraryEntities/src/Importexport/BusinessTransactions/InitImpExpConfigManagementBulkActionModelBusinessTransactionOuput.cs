namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Class for InitImpExpConfigManagementBulkActionModel
    /// </summary>
    public class InitImpExpConfigManagementBulkActionModelBusinessTransactionOuput : InitImpExpConfigManagementBulkActionModelBusinessTransactionOuputGenerated
    {
   
    }
}
