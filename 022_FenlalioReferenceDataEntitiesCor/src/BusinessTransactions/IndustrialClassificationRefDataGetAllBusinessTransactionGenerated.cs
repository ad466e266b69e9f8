/*
 * Loads every IndustrialClassificationRefData record with no code filter. ExecuteInternal calls
 * the repository's GetAll with Input.GetAuditFields and stores the list in a new Output, and
 * CreditQueueManagement reports the run for credit accounting. The three-argument constructor
 * fixes the name ReferenceData.Core.IndustrialClassificationRefDataGetAll and marks the
 * transaction non-billable.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public abstract class IndustrialClassificationRefDataGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public IndustrialClassificationRefDataGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
             : 
            base("ReferenceData.Core.IndustrialClassificationRefDataGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public IndustrialClassificationRefDataGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
             : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Only GetAuditFields is read, but Input itself must be non-null before execution.
        /// </summary>
        public IndustrialClassificationRefDataGetAllBusinessTransactionInput Input { get; set; }

        public IndustrialClassificationRefDataGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new IndustrialClassificationRefDataGetAllBusinessTransactionOuput();
            // Unlike the id-list lookups, nothing narrows the query, and the audit flag is the
            // only argument.
            this.Output.QueryResult = IndustrialClassificationRefDataGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Detail falls back to UniqueId as text when CreditInfoDetail is null, empty or
            // whitespace; the event name is Name plus "Event".
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
    }
}
