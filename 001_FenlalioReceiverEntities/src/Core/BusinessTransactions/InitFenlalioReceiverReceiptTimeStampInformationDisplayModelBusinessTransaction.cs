/*
 * Builds the empty display model for a receipt's time-stamp information. The class holds only
 * constructors and ExecuteInternal. The generated base supplies the default name, the typed Input
 * and Output, and the usage event. The output carries just a previous-page key and the receipt.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{

    public class InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransaction : InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionGenerated 
    {
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's application, session and process info, so this child transaction
        /// shares its context. It runs under the default name and without billing.
        /// </summary>
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
        {
            SetEventInfo();
        }

        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region IMPLEMENTATION

        protected override void ExecuteInternal()
        {
            // Only an empty model is created. PreviousPageModelKey and FenlalioReceiverReceipt are
            // left null for the caller to fill.
            Output = new InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionOuput() ;
        }

        #endregion
    }
}
