/*
 * Fetches one ServiceProvisionItem. ExecuteInternal creates the output, calls the repository's
 * GetById with the input Id and GetAuditFields flag, and stores the entity in QueryResult.
 * CreditQueueManagement reports the run to the credit helper, naming the event after the
 * transaction.
 */
using System.Transactions;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class ServiceProvisionItemGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the default name and the not-billable flag for constructors that pass no name.
        /// </summary>
        public ServiceProvisionItemGetByIdBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.AppProfiles.ServiceProvisionItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
       
        public ServiceProvisionItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ServiceProvisionItemGetByIdBusinessTransactionInput Input {get; set; }
        public ServiceProvisionItemGetByIdBusinessTransactionOuput Output { get; set; }
       
        protected override void ExecuteInternal()
        {
            Output = new ServiceProvisionItemGetByIdBusinessTransactionOuput();
            
            // An Id that was never set reaches GetById as 0, and the repository's result is stored
            // as is.
            Output.QueryResult = ServiceProvisionItem.Repository.GetById(Input.Id, Input.GetAuditFields);
            

        }
        
        protected override void CreditQueueManagement()
        {
            // Default event name: CommonLibrary.AppProfiles.ServiceProvisionItemGetByIdEvent. The
            // detail is UniqueId when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
