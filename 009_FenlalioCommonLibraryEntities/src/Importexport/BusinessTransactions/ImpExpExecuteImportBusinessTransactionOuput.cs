namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Class for ImpExpExecuteImport
    /// </summary>
    public class ImpExpExecuteImportBusinessTransactionOuput : ImpExpExecuteImportBusinessTransactionOuputGenerated
    {

    }
}
