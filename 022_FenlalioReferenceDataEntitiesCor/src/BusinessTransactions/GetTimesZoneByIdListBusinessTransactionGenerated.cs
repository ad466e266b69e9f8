/*
 * Time-zone lookup logic: Input must be assigned before ExecuteInternal runs, which looks up time
 * zones by the codes in Input and stores them in a fresh Output. CreditQueueManagement then
 * reports the run for credit accounting under the transaction's name.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public abstract class GetTimesZoneByIdListBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public GetTimesZoneByIdListBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) 
             : 
            base("ReferenceData.Core.GetTimesZoneByIdList", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetTimesZoneByIdListBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) 
             : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        public GetTimesZoneByIdListBusinessTransactionInput Input { get; set; }

        public GetTimesZoneByIdListBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new Output replaces any previous one on every run; a null Input throws
            // NullReferenceException on the next line.
            this.Output = new GetTimesZoneByIdListBusinessTransactionOuput();
            // ListCodes and the nullable GetAuditFields go to the repository unchanged, so null
            // stays null rather than becoming false.
            this.Output.QueryResult = TimeZoneRefDataGenerated.Repository.GetTimesZoneByIdList(this.Input.ListCodes, this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Event name is Name plus "Event", e.g. ReferenceData.Core.GetTimesZoneByIdListEvent
            // for the default name; the detail falls back to UniqueId as text when
            // CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), (this.Name + "Event"), this.Name, (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
    }
}
