namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Class for ImpExpExecuteImport
    /// </summary>
    public class ImpExpExecuteImportBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the configuration identifier.
        /// </summary>
        /// <value>
        /// The configuration identifier.
        /// </value>
        public long ConfigurationId { get; set; }

        /// <summary>
        /// Gets or sets the file identifier.
        /// </summary>
        /// <value>
        /// The file identifier.
        /// </value>
        public string FileId { get; set; }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the file location.
        /// </summary>
        /// <value>
        /// The file location.
        /// </value>
        public string FileLocation { get; set; }

        /// <summary>
        /// Some configurations might have multiple sheets defined. You need to specify what worksheet to import
        /// </summary>
        /// <value>
        /// The name of the worksheet.
        /// </value>
        public string WorksheetName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [insert duplicates as new].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [insert duplicates as new]; otherwise, <c>false</c>.
        /// </value>
        public bool InsertDuplicatesAsNew { get; set; }
    }
}
