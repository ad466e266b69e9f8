/*
 * Concrete bulk-index-data transaction for Signature records, adding to its generated base a
 * constructor that reuses a parent transaction's context.
 */
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This  SignatureGetBulkIndexData receives the SignatureGetBulkIndexDataBusinessTransactionInput and will output SignatureGetBulkIndexDataBusinessTransactionOutput
    /// </summary>
    public class SignatureGetBulkIndexDataBusinessTransaction : SignatureGetBulkIndexDataBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the base's name "CommonLibrary.Documents.SignatureGetBulkIndexData" and its
        /// non-billable setting.
        /// </summary>
        public SignatureGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info; the parent must not be null.
        /// </summary>
        public SignatureGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billing flag through to the base.
        /// </summary>
        public SignatureGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
