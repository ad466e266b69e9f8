/*
 * Runs StarredObjectGenerated.Repository's procedure lookup by dossier unique identifier as a
 * business transaction. Its arguments arrive in one QueryParameters object on Input, and it
 * returns a single result-set object, not a list. The base BusinessTransaction calls
 * ExecuteInternal to place that result in a new Output, and CreditQueueManagement to report a
 * credit event named after this transaction.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
		
        /// <summary>
        /// Registers under a fixed name with billing off; SetEventInfo runs here and again in the
        /// derived class's constructors.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Common.GetProcedureStarredObjectByDossierUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
			this.SetEventInfo();
        }
		
        public GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionGenerated(string btName , Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
        }
        public GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionInput Input { get; set; }
        public GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Throws if Input is null. QueryParameters is passed through unchecked, and each run
        /// replaces Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
		   this.Output = new GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionOuput();
                this.Output.QueryResult =  StarredObjectGenerated.Repository.GetProcedureStarredObjectByDossierUniqueIdentifier(this.Input.QueryParameters); 
		}
        #region Credit Management

        protected override void CreditQueueManagement() 
        {  
            // The event name is Name followed by "Event"; a blank CreditInfoDetail (null, "" or
            // spaces) falls back to UniqueId as text.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(),base.GetCompanyCode(), base.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

		#endregion 
    }

}
