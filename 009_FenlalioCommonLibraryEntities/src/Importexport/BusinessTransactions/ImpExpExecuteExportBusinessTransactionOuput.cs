namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Class for ImpExpExecuteExport
    /// </summary>
    public class ImpExpExecuteExportBusinessTransactionOuput : ImpExpExecuteExportBusinessTransactionOuputGenerated
    {

    }
}
