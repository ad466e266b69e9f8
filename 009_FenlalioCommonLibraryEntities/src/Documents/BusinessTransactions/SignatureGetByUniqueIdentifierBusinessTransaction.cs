/*
 * Concrete transaction for looking up one Signature by its string identifier, adding to its
 * generated base a constructor that reuses a parent transaction's context.
 */
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This  SignatureGetByUniqueIdentifier receives the SignatureGetByUniqueIdentifierBusinessTransactionInput and will output SignatureGetByUniqueIdentifierBusinessTransactionOutput
    /// </summary>
    public class SignatureGetByUniqueIdentifierBusinessTransaction : SignatureGetByUniqueIdentifierBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the base's name "CommonLibrary.Documents.SignatureGetByUniqueIdentifier" and its
        /// non-billable setting.
        /// </summary>
        public SignatureGetByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info so the lookup runs under the
        /// parent's context; the parent must not be null.
        /// </summary>
        public SignatureGetByUniqueIdentifierBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billing flag through to the base.
        /// </summary>
        public SignatureGetByUniqueIdentifierBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
