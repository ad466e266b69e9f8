/*
 * Looks up Owner records through OwnerGenerated.Repository using one QueryParameters object, run
 * as a business transaction. After the caller sets Input, the base BusinessTransaction calls the
 * two protected overrides. ExecuteInternal puts the returned list into a new Output, and
 * CreditQueueManagement reports a credit event under this transaction's Name.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public abstract class GetOwnersByOwnerCodeBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
		
        /// <summary>
        /// Uses a fixed name and no billing; the derived class's constructors call SetEventInfo
        /// again after this body.
        /// </summary>
        public GetOwnersByOwnerCodeBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Common.GetOwnersByOwnerCode", applicationInfo, sessionInfo, processInfo, false)
        {
			this.SetEventInfo();
        }
		
        public GetOwnersByOwnerCodeBusinessTransactionGenerated(string btName , Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
        }
        public GetOwnersByOwnerCodeBusinessTransactionInput Input { get; set; }
        public GetOwnersByOwnerCodeBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set beforehand. QueryParameters is passed on unchecked, even when null,
        /// and Output is replaced on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
		   this.Output = new GetOwnersByOwnerCodeBusinessTransactionOuput();
                this.Output.QueryResult =  OwnerGenerated.Repository.GetOwnersByOwnerCode(this.Input.QueryParameters); 
		}
        #region Credit Management

        protected override void CreditQueueManagement() 
        {  
            // The event name is Name + "Event"; CreditInfoDetail is sent unless it is blank, in
            // which case UniqueId's text is sent instead.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(),base.GetCompanyCode(), base.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

		#endregion 
    }

}
