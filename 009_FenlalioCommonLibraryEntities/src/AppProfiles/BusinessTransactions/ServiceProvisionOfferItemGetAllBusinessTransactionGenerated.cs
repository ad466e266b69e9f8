/*
 * Returns all ServiceProvisionOfferItem records. ExecuteInternal creates the output, then stores
 * in QueryResult the repository's GetAll result for the input's GetAuditFields flag.
 * CreditQueueManagement reports the run to the credit helper using an event name built from Name.
 */
using System.Transactions;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class ServiceProvisionOfferItemGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the default name and the not-billable flag for constructors that supply no name.
        /// </summary>
        public ServiceProvisionOfferItemGetAllBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.AppProfiles.ServiceProvisionOfferItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
       
        public ServiceProvisionOfferItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public ServiceProvisionOfferItemGetAllBusinessTransactionInput Input {get; set; }
        public ServiceProvisionOfferItemGetAllBusinessTransactionOuput Output { get; set; }
       
        protected override void ExecuteInternal()
        {
            // The output is created ahead of the query, so if GetAll throws, Output exists with
            // QueryResult still null.
            Output = new ServiceProvisionOfferItemGetAllBusinessTransactionOuput();
            
            Output.QueryResult = ServiceProvisionOfferItem.Repository.GetAll(Input.GetAuditFields);
            

        }
        
        protected override void CreditQueueManagement()
        {
            // Default event name: CommonLibrary.AppProfiles.ServiceProvisionOfferItemGetAllEvent.
            // A blank CreditInfoDetail gives way to the UniqueId string.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
