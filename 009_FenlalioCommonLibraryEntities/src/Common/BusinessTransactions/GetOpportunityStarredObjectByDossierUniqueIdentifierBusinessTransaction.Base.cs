/*
 * Wraps StarredObjectGenerated.Repository's opportunity lookup by dossier unique identifier as a
 * business transaction. All arguments travel in one QueryParameters object on Input, and the
 * result is a single result-set object rather than a list. The base BusinessTransaction calls
 * ExecuteInternal, which stores that result in a new Output, and CreditQueueManagement, which
 * reports a credit event under Name.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
		
        /// <summary>
        /// Uses a fixed name and is non-billable; SetEventInfo runs here and again in the body of
        /// each constructor of the derived class.
        /// </summary>
        public GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Common.GetOpportunityStarredObjectByDossierUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
			this.SetEventInfo();
        }
		
        public GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionGenerated(string btName , Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
        }
        public GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionInput Input { get; set; }
        public GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// QueryParameters is handed over whole, including when it is null; Input itself must be
        /// set, or this throws.
        /// </summary>
        protected override void ExecuteInternal()
        {
		   this.Output = new GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionOuput();
                this.Output.QueryResult =  StarredObjectGenerated.Repository.GetOpportunityStarredObjectByDossierUniqueIdentifier(this.Input.QueryParameters); 
		}
        #region Credit Management

        protected override void CreditQueueManagement() 
        {  
            // Sends Name + "Event" as the event name, and sends CreditInfoDetail, or UniqueId's
            // text when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(),base.GetCompanyCode(), base.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

		#endregion 
    }

}
