/*
 * Base for the reference-data item loader. Its three-argument constructor fixes the name
 * ReferenceData.Core.GetReferenceDataItems and a non-billable flag. It holds the typed Input and
 * Output and reports each run to credit accounting. The derived class supplies ExecuteInternal,
 * which fills Output from Input.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public abstract class GetReferenceDataItemsBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public GetReferenceDataItemsBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
             : 
            base("ReferenceData.Core.GetReferenceDataItems", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetReferenceDataItemsBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
             : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Set by the caller before execution; Output is replaced on each run.
        /// </summary>
        public GetReferenceDataItemsBusinessTransactionInput Input { get; set; }

        public GetReferenceDataItemsBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Passes Name plus "Event" as the event name, and passes CreditInfoDetail, or UniqueId
            // as text when that detail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
    }
}
