/*
 * Looks up one ServiceDirectInvitationConfiguration by Id. ExecuteInternal makes a new output,
 * calls the repository's GetById with the input Id and GetAuditFields flag, and puts the single
 * entity in QueryResult. CreditQueueManagement reports the run to the credit helper under a name
 * built from the transaction name.
 */
using System.Transactions;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class ServiceDirectInvitationConfigurationGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name for this lookup; runs built this way are not billable.
        /// </summary>
        public ServiceDirectInvitationConfigurationGetByIdBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.AppProfiles.ServiceDirectInvitationConfigurationGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
       
        public ServiceDirectInvitationConfigurationGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ServiceDirectInvitationConfigurationGetByIdBusinessTransactionInput Input {get; set; }
        public ServiceDirectInvitationConfigurationGetByIdBusinessTransactionOuput Output { get; set; }
       
        protected override void ExecuteInternal()
        {
            Output = new ServiceDirectInvitationConfigurationGetByIdBusinessTransactionOuput();
            
            // Input.Id is a long that is 0 when never set; the value the caller assigned is passed
            // through, and QueryResult holds whatever GetById returns for it.
            Output.QueryResult = ServiceDirectInvitationConfiguration.Repository.GetById(Input.Id, Input.GetAuditFields);
            

        }
        
        protected override void CreditQueueManagement()
        {
            // Example event name:
            // CommonLibrary.AppProfiles.ServiceDirectInvitationConfigurationGetByIdEvent. The
            // detail falls back to the UniqueId text when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
