/*
 * Fetches one ServiceProvisionOfferItem. ExecuteInternal creates the output, calls the
 * repository's GetById with the input Id and GetAuditFields flag, and stores the entity in
 * QueryResult. CreditQueueManagement reports the run to the credit helper under an event name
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
    public abstract class ServiceProvisionOfferItemGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the default name and the not-billable flag for constructors given no name.
        /// </summary>
        public ServiceProvisionOfferItemGetByIdBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.AppProfiles.ServiceProvisionOfferItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
       
        public ServiceProvisionOfferItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ServiceProvisionOfferItemGetByIdBusinessTransactionInput Input {get; set; }
        public ServiceProvisionOfferItemGetByIdBusinessTransactionOuput Output { get; set; }
       
        protected override void ExecuteInternal()
        {
            Output = new ServiceProvisionOfferItemGetByIdBusinessTransactionOuput();
            
            // An Id that was never set is sent as 0, and the repository's result is stored without
            // checks.
            Output.QueryResult = ServiceProvisionOfferItem.Repository.GetById(Input.Id, Input.GetAuditFields);
            

        }
        
        protected override void CreditQueueManagement()
        {
            // Default event name: CommonLibrary.AppProfiles.ServiceProvisionOfferItemGetByIdEvent.
            // UniqueId text replaces a blank CreditInfoDetail.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
