/*
 * Looks up MetaUserAction entries by event type and company code through
 * MetaUserActionGenerated.Repository, run as a business transaction. The caller supplies Input,
 * and the base BusinessTransaction then calls the two protected overrides. ExecuteInternal gives a
 * new Output the repository's list, and CreditQueueManagement reports a credit event under this
 * transaction's Name.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public abstract class GetMetaUserActionByCompanyCodeBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
		
        /// <summary>
        /// Uses a fixed transaction name with billing off; SetEventInfo is called here and again by
        /// each constructor of the derived class.
        /// </summary>
        public GetMetaUserActionByCompanyCodeBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Common.GetMetaUserActionByCompanyCode", applicationInfo, sessionInfo, processInfo, false)
        {
			this.SetEventInfo();
        }
		
        public GetMetaUserActionByCompanyCodeBusinessTransactionGenerated(string btName , Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
        }
        public GetMetaUserActionByCompanyCodeBusinessTransactionInput Input { get; set; }
        public GetMetaUserActionByCompanyCodeBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Passes EventType, CompanyCode and GetAuditFields in that order; Input must not be null,
        /// and Output is replaced each time.
        /// </summary>
        protected override void ExecuteInternal()
        {
		   this.Output = new GetMetaUserActionByCompanyCodeBusinessTransactionOuput();
                this.Output.QueryResult =  MetaUserActionGenerated.Repository.GetMetaUserActionByCompanyCode(this.Input.EventType, this.Input.CompanyCode, this.Input.GetAuditFields); 
		}
        #region Credit Management

        protected override void CreditQueueManagement() 
        {  
            // The event name is Name + "Event"; a blank CreditInfoDetail (null, "" or whitespace)
            // is replaced by UniqueId's string form.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(),base.GetCompanyCode(), base.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

		#endregion 
    }

}
