/*
 * Version lookup logic: ExecuteInternal passes Input.ReferenceDataName and Input.GetAuditFields to
 * the ReferenceDataVersion repository and stores the returned list in a new Output.
 * CreditQueueManagement reports the run for credit accounting. The three-argument constructor
 * names the transaction ReferenceData.Core.GetReferenceDataVersion and makes it non-billable.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public abstract class GetReferenceDataVersionBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public GetReferenceDataVersionBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
             : 
            base("ReferenceData.Core.GetReferenceDataVersion", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetReferenceDataVersionBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
             : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Must be set before execution, because ExecuteInternal reads it without a null check.
        /// </summary>
        public GetReferenceDataVersionBusinessTransactionInput Input { get; set; }

        public GetReferenceDataVersionBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // The result is a list of ReferenceDataVersion rows, not a single value, and a fresh
            // Output replaces any earlier one.
            this.Output = new GetReferenceDataVersionBusinessTransactionOuput();
            this.Output.QueryResult = ReferenceDataVersionGenerated.Repository.GetReferenceDataVersion(this.Input.ReferenceDataName, this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Event name is Name plus "Event"; with a null, empty or whitespace-only
            // CreditInfoDetail, the detail becomes UniqueId as text.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
    }
}
