/*
 * Generated base for the SerializeRule transaction. It sets the default name
 * "FenlalioReceiver.Core.SerializeRule" with billing off, declares typed Input and Output, and
 * reports a usage event. Unlike the query transactions, it defines no ExecuteInternal of its own.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions{
    public abstract class SerializeRuleBusinessTransactionGenerated : BusinessTransaction 
    {
        public SerializeRuleBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.SerializeRule", applicationInfo, sessionInfo, processInfo, false) 
        {
            SetEventInfo();
        }

        public SerializeRuleBusinessTransactionGenerated (string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #region PROPERTIES
        public SerializeRuleBusinessTransactionInput Input { get; set; }
        public SerializeRuleBusinessTransactionOuput Output { get; set; }
        #endregion
        #region IMPLEMENTATION
        protected override void CreditQueueManagement()
        {
            // Under the default constructor the event name is
            // "FenlalioReceiver.Core.SerializeRuleEvent". A null or whitespace CreditInfoDetail is
            // replaced by UniqueId as the detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
