namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Class for ImpExpExecuteImport
    /// </summary>
    public class ImpExpExecuteImportBusinessTransactionInput : ImpExpExecuteImportBusinessTransactionInputGenerated
    {
    }
}
