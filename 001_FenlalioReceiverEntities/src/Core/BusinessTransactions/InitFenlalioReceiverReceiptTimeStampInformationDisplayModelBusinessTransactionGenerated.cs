/*
 * Generated base for the time-stamp display transaction, with the same shape as the general-info
 * one. It has a fixed default name, billing off by default, typed Input and Output, and a usage
 * event reported through CreditQueueManagement.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions{
    public abstract class InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionGenerated : BusinessTransaction 
    {
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.InitFenlalioReceiverReceiptTimeStampInformationDisplayModel", applicationInfo, sessionInfo, processInfo, false) 
        {
            SetEventInfo();
        }

        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #region PROPERTIES
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Replaced by a new, empty object each time ExecuteInternal runs.
        /// </summary>
        public InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionOuput Output { get; set; }
        #endregion
        #region IMPLEMENTATION
        /// <summary>
        /// With the default constructor the event is named
        /// "FenlalioReceiver.Core.InitFenlalioReceiverReceiptTimeStampInformationDisplayModelEvent".
        /// If CreditInfoDetail is null, empty or whitespace, UniqueId is sent as the detail
        /// instead.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
