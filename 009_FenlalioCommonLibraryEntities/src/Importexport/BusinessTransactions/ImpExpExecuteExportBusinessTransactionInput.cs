using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Class for ImpExpExecuteExport
    /// </summary>
    public class ImpExpExecuteExportBusinessTransactionInput : ImpExpExecuteExportBusinessTransactionInputGenerated
    {
    }
}
