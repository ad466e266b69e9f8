using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Class for ImpExpExecuteExport
    /// </summary>
    public class ImpExpExecuteExportBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the identifier of the exported document.
        /// </summary>
        /// <value>
        /// The exported document identifier.
        /// </value>
        public long ExportedDocId { get; set; }

        /// <summary>
        /// Gets or sets the error list.
        /// </summary>
        /// <value>
        /// The error list.
        /// </value>
        public CustomList<string> ErrorList { get; set; }
    }
}
