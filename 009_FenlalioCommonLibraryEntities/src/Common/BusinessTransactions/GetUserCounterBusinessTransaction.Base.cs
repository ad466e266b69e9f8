/*
 * Fetches counter data for a user, company and counter type through
 * UserCounterGenerated.Repository, run as a business transaction. The caller sets Input before the
 * base BusinessTransaction calls the two protected overrides. ExecuteInternal puts the
 * repository's result into the QueryResult of a new Output, and CreditQueueManagement reports a
 * credit event under this transaction's Name.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public abstract class GetUserCounterBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
		
        /// <summary>
        /// Uses a fixed name with billing off; SetEventInfo runs again in each constructor of the
        /// derived class.
        /// </summary>
        public GetUserCounterBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Common.GetUserCounter", applicationInfo, sessionInfo, processInfo, false)
        {
			this.SetEventInfo();
        }
		
        public GetUserCounterBusinessTransactionGenerated(string btName , Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
        }
        public GetUserCounterBusinessTransactionInput Input { get; set; }
        public GetUserCounterBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Passes UserCode, CompanyCode, CounterType and GetAuditFields in that order; Input must
        /// be set, and Output is rebuilt on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
		   this.Output = new GetUserCounterBusinessTransactionOuput();
                this.Output.QueryResult =  UserCounterGenerated.Repository.GetUserCounter(this.Input.UserCode, this.Input.CompanyCode, this.Input.CounterType, this.Input.GetAuditFields); 
		}
        #region Credit Management

        protected override void CreditQueueManagement() 
        {  
            // The event name is Name + "Event"; when CreditInfoDetail is blank, the detail is
            // UniqueId's string form.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(),base.GetCompanyCode(), base.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

		#endregion 
    }

}
