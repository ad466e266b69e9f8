namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Usings

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    #endregion Usings

    /// <summary>
    /// Result of the availability check.
    /// </summary>
    public class DocumentsAvailableBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
        /// All documents are available
        /// </summary>
        public bool AllAvailable
        {
            // True only when at least one id was given and no returned document was blocking.
            get;
			set;
        }

		/// <summary>
        /// There are some documents which has corrupted files
        /// </summary>
        public bool ContainCorruptedFiles
        {
            // Set only when the first blocking document is in the Error state.
            get;
			set;
        }

		/// <summary>
        /// Name of the first file that is not available
        /// </summary>
        public string UnavailableFileName
        {
            // Filled only when a blocking document is found; otherwise it stays null.
            get;
			set;
        }

        /// <summary>
        /// Adds no state beyond the output base.
        /// </summary>
        public DocumentsAvailableBusinessTransactionOuputGenerated()
            : base()
        {
        }
    }

    /// <summary>
    /// Business Transaction Ouput DocumentsAvailableBusinessTransactionOuput
    /// </summary>
    public class DocumentsAvailableBusinessTransactionOuput : DocumentsAvailableBusinessTransactionOuputGenerated
    {
        #region public methods

        /// <summary>
        /// Concrete output type that the transaction creates.
        /// </summary>
        public DocumentsAvailableBusinessTransactionOuput()
            : base()
        {
        }

        #endregion
    }
}
