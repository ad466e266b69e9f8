/*
 * Returns all ServiceProvisionItem records. ExecuteInternal creates the output first, then fills
 * QueryResult with the repository's GetAll result for the input's GetAuditFields flag.
 * CreditQueueManagement sends the run to the credit helper with an event name derived from Name.
 */
using System.Transactions;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class ServiceProvisionItemGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Used by constructors that supply no name; sets the default name and marks the run not
        /// billable.
        /// </summary>
        public ServiceProvisionItemGetAllBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.AppProfiles.ServiceProvisionItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
       
        public ServiceProvisionItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ServiceProvisionItemGetAllBusinessTransactionInput Input {get; set; }
        public ServiceProvisionItemGetAllBusinessTransactionOuput Output { get; set; }
       
        protected override void ExecuteInternal()
        {
            // The output is created before the query, so a repository call that throws leaves an
            // Output whose QueryResult is null.
            Output = new ServiceProvisionItemGetAllBusinessTransactionOuput();
            
            Output.QueryResult = ServiceProvisionItem.Repository.GetAll(Input.GetAuditFields);
            

        }
        
        protected override void CreditQueueManagement()
        {
            // Default event name: CommonLibrary.AppProfiles.ServiceProvisionItemGetAllEvent. A
            // blank CreditInfoDetail is replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
