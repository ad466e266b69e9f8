/*
 * Declares the abstract base for the "CommonLibrary.Documents.GetDocumentsZIP" business
 * transaction, which packs stored files into one ZIP and records it as a temporary document. This
 * base holds only the constructors, the Input, the Output and the credit reporting. Input carries
 * file ids, keys, names, the ZIP name and an optional unique identifier, and Output carries the
 * temp document id. The concrete subclass performs the archive and document steps.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This class implements the structure for the Document entity files downloads to zip files.
    /// </summary>
    public abstract class GetDocumentsZIPBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsZIPBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>
        /// <param name="sessionInfo">The Session Information</param>
        /// <param name="processInfo">Extra Information</param>
        public GetDocumentsZIPBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.GetDocumentsZIP", applicationInfo,
            sessionInfo, processInfo, false)
        {

            // The default name and a non-billable flag are fixed here. The overload below allows
            // other values.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsZIPBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>        
        /// <param name="sessionInfo">Indicates the SessionInfo</param>       
        /// <param name="processInfo">Indicates the ProcessInfo</param>        
        public GetDocumentsZIPBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This overload forwards a caller-chosen name and billable flag, then calls
            // SetEventInfo like the other constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Gets or sets the input given to the business transaction.
        /// </summary>
        public GetDocumentsZIPBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output of the business transaction.
        /// </summary>
        public GetDocumentsZIPBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// This method must be called before execution.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit event name is Name with "Event" appended, for example
            // "CommonLibrary.Documents.GetDocumentsZIPEvent" for the default name. A blank
            // CreditInfoDetail is replaced by this instance's UniqueId as the detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),Name + "Event", Name, 
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
