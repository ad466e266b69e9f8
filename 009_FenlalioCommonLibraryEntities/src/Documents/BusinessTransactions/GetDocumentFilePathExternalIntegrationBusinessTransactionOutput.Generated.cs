using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements base structure for the output data of a generic Document entity file download.
    /// It is supposed to be inherited by the extensor class that will actually be implemented for the BusinessTransaction
    /// </summary>
	public class GetDocumentFilePathExternalIntegrationBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        #region properties

        /// <summary>
        /// Gets or sets the error message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the success status
        /// </summary>
        public bool HasAccess { get; set; }

        /// <summary>
        /// Gets or sets the file name
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the file path
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Gets or sets the file size
        /// </summary>
        public long FileLength { get; set; }

        /// <summary>
        /// Gets or sets the signatures list
        /// </summary>
        public CustomList<string> Signatures { get; set; }

        #endregion
	}
}
