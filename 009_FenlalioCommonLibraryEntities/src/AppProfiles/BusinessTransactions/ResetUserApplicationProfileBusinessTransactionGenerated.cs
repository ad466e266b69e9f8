/*
 * Supplies the reset transaction's default name, its Input and Output holders and its credit hook,
 * which reports the run to the credit helper under a name derived from the transaction name.
 */
using System.Transactions;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class ResetUserApplicationProfileBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and marks the run not billable; derived constructors that
        /// pass no name end up here.
        /// </summary>
        public ResetUserApplicationProfileBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.AppProfiles.ResetUserApplicationProfile", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
       
        public ResetUserApplicationProfileBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ResetUserApplicationProfileBusinessTransactionInput Input {get; set; }
        public ResetUserApplicationProfileBusinessTransactionOuput Output { get; set; }
        
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // CommonLibrary.AppProfiles.ResetUserApplicationProfileEvent. The detail is
            // CreditInfoDetail unless it is null or whitespace, in which case the UniqueId string
            // is sent.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
