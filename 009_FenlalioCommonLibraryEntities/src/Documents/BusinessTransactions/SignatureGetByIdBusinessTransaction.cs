/*
 * Concrete transaction for looking up one Signature by numeric id, adding to its generated base a
 * constructor that reuses a parent transaction's context.
 */
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This  SignatureGetById receives the SignatureGetByIdBusinessTransactionInput and will output SignatureGetByIdBusinessTransactionOutput
    /// </summary>
    public class SignatureGetByIdBusinessTransaction : SignatureGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the base's name "CommonLibrary.Documents.SignatureGetById" and its non-billable
        /// setting.
        /// </summary>
        public SignatureGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info; the parent must not be null,
        /// because its properties are read here.
        /// </summary>
        public SignatureGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billing flag through to the base.
        /// </summary>
        public SignatureGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
