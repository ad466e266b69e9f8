/*
 * Generated base for the general-info display transaction. It fixes the default transaction name
 * and turns billing off, and it declares the typed Input and Output that a subclass reads and
 * writes. It also reports a usage event through CreditQueueManagement.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions{
    public abstract class InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionGenerated : BusinessTransaction 
    {
        /// <summary>
        /// The fixed name set here becomes Name, which CreditQueueManagement later reuses to build
        /// both the event name and the event's second argument.
        /// </summary>
        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModel", applicationInfo, sessionInfo, processInfo, false) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass run the same logic under another name or as billable. That name then
        /// also feeds the credit event.
        /// </summary>
        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #region PROPERTIES
        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Null until ExecuteInternal runs, which replaces it with a new, empty output on every
        /// run.
        /// </summary>
        public InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuput Output { get; set; }
        #endregion
        #region IMPLEMENTATION
        protected override void CreditQueueManagement()
        {
            // The usage event is named after the transaction, for example
            // "FenlalioReceiver.Core.InitFenlalioReceiverReceiptGeneralInfoDisplayModelEvent".
            // When CreditInfoDetail is null, empty or only whitespace, the detail falls back to
            // this run's UniqueId, so the event always carries a detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
