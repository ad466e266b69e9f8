/*
 * Builds the empty display model for a receipt's general information. The class adds only
 * constructors and an ExecuteInternal override to the generated base. That base holds the typed
 * Input and Output and reports the credit event. Running the transaction yields a fresh output
 * object, and whoever runs it assigns the receipt, document and signature values afterwards.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{

    public class InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransaction : InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionGenerated 
    {
        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Borrows the parent transaction's application, session and process info, so the child
        /// runs in the same context. It keeps the default name and the non-billable flag set by the
        /// generated base.
        /// </summary>
        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
            SetEventInfo();
        }

        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region IMPLEMENTATION

        protected override void ExecuteInternal()
        {
            // This only creates an empty model and reads nothing from Input. All of its
            // properties, including FenlalioReceiverReceipt and Documents, stay null until a
            // caller fills them.
            Output = new InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuput() ;
        }

        #endregion
    }
}
