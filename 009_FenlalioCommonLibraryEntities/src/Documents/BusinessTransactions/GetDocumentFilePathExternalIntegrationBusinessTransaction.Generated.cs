/*
 * Declares the abstract base for the
 * "CommonLibrary.Documents.GetDocumentFilePathExternalIntegration" business transaction. It holds
 * the transaction's Input, a document unique identifier, and its Output: an access flag, an error
 * message, a file name, path and length, and a list of signatures. No execution step is defined
 * here, so a concrete subclass has to do the work that fills Output from Input. Both constructors
 * call SetEventInfo after the base constructor has run.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements the structure for the Document entity information retrieval for external integrations.
    /// </summary>
	public abstract class GetDocumentFilePathExternalIntegrationBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentFilePathExternalIntegrationBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>
        /// <param name="sessionInfo">The Session Information</param>
        /// <param name="processInfo">Extra Information</param>
        public GetDocumentFilePathExternalIntegrationBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo): base("CommonLibrary.Documents.GetDocumentFilePathExternalIntegration", applicationInfo,
            sessionInfo, processInfo, false) 
        {

            // The short constructor fixes the transaction name and passes false as the billable
            // flag, so callers of this constructor cannot make the transaction billable.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentFilePathExternalIntegrationBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>        
        /// <param name="sessionInfo">Indicates the SessionInfo</param>       
        /// <param name="processInfo">Indicates the ProcessInfo</param>        
        public GetDocumentFilePathExternalIntegrationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This overload lets a subclass register under a different name and choose billing.
            // SetEventInfo runs only after the base constructor has received that name and flag.
            SetEventInfo();
        }

		/// <summary>
        /// Gets or sets the input given to the business transaction.
        /// </summary>
		public GetDocumentFilePathExternalIntegrationBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output of the business transaction.
        /// </summary>
		public GetDocumentFilePathExternalIntegrationBusinessTransactionOuput Output { get; set; }
	}
}
