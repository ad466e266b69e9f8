/*
 * Concrete transaction for the Signature get-all query, adding to its generated base a constructor
 * that runs under a parent transaction's context.
 */
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This  SignatureGetAll receives the SignatureGetAllBusinessTransactionInput and will output SignatureGetAllBusinessTransactionOutput
    /// </summary>
    public class SignatureGetAllBusinessTransaction : SignatureGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the base's fixed name "CommonLibrary.Documents.SignatureGetAll" and its
        /// non-billable setting.
        /// </summary>
        public SignatureGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info; the parent must not be null,
        /// because its properties are read here.
        /// </summary>
        public SignatureGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billing flag through to the base.
        /// </summary>
        public SignatureGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
