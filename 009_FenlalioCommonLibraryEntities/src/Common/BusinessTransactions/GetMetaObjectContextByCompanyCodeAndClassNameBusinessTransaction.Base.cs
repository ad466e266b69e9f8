/*
 * Fetches a result list for a company code and object class name through
 * MetaObjectContextGenerated.Repository, run as a business transaction. Callers fill Input, and
 * the base BusinessTransaction invokes the two protected overrides. ExecuteInternal builds a new
 * Output and sets its QueryResult, and CreditQueueManagement reports a credit event named after
 * this transaction.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public abstract class GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
		
        /// <summary>
        /// Registers under a fixed name with billing off; the derived class's constructors call
        /// SetEventInfo a second time after this body.
        /// </summary>
        public GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Common.GetMetaObjectContextByCompanyCodeAndClassName", applicationInfo, sessionInfo, processInfo, false)
        {
			this.SetEventInfo();
        }
		
        public GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionGenerated(string btName , Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
        }
        public GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionInput Input { get; set; }
        public GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Reads Input without a null check, so Input must be set beforehand; Output is replaced on
        /// every run.
        /// </summary>
        protected override void ExecuteInternal()
        {
		   this.Output = new GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionOuput();
                this.Output.QueryResult =  MetaObjectContextGenerated.Repository.GetMetaObjectContextByCompanyCodeAndClassName(this.Input.CompanyCode, this.Input.ObjectClassName); 
		}
        #region Credit Management

        protected override void CreditQueueManagement() 
        {  
            // The event name is Name followed by "Event". The detail is CreditInfoDetail, or
            // UniqueId as text when that is blank, for example "" or " ".
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(),base.GetCompanyCode(), base.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

		#endregion 
    }

}
