/*
 * Runs a get-all query for ServiceDirectInvitationConfiguration. ExecuteInternal creates a fresh
 * output, asks the entity repository for every record, passing the caller's GetAuditFields flag
 * unchanged, and stores the list in QueryResult. CreditQueueManagement reports the run to the
 * credit helper.
 */
using System.Transactions;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class ServiceDirectInvitationConfigurationGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name used when no name is supplied; the run is flagged not billable.
        /// </summary>
        public ServiceDirectInvitationConfigurationGetAllBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.AppProfiles.ServiceDirectInvitationConfigurationGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
       
        public ServiceDirectInvitationConfigurationGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ServiceDirectInvitationConfigurationGetAllBusinessTransactionInput Input {get; set; }
        public ServiceDirectInvitationConfigurationGetAllBusinessTransactionOuput Output { get; set; }
       
        protected override void ExecuteInternal()
        {
            // The output exists before the query runs, so if the repository throws, Output is left
            // holding a result whose QueryResult is still null.
            Output = new ServiceDirectInvitationConfigurationGetAllBusinessTransactionOuput();
            
            Output.QueryResult = ServiceDirectInvitationConfiguration.Repository.GetAll(Input.GetAuditFields);
            

        }
        
        protected override void CreditQueueManagement()
        {
            // With the default name, the event name becomes
            // CommonLibrary.AppProfiles.ServiceDirectInvitationConfigurationGetAllEvent; an empty
            // or whitespace CreditInfoDetail is replaced by the UniqueId string.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
