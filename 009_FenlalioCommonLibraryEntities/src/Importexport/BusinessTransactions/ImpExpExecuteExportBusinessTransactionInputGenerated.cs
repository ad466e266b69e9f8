using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Class for ImpExpExecuteExport
    /// </summary>
    public class ImpExpExecuteExportBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The configuration id
        /// </summary>
        public long ConfigurationId { get; set; }

        /// <summary>
        /// This is used only when you want to export a single object
        /// </summary>
        /// <value>
        /// The object id.
        /// </value>
        public string ObjectId { get; set; }

        /// <summary>
        /// Some configurations might have multiple sheets defined. You need to specify what worksheet to export
        /// </summary>
        /// <value>
        /// Name of the work sheet.
        /// </value>
        public string WorkSheetName { get; set; }

        /// <summary>
        /// the format in which the update file to be sent shoud be saved
        /// </summary>
        public ExportFormatEnum ExportSaveFormat { get; set; }
    }
}
