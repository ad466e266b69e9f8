/*
 * Runs one repository lookup, keyed by company code and object class name, as a business
 * transaction. The caller sets Input, and the base BusinessTransaction then calls the two
 * protected overrides. ExecuteInternal stores what MetaUserAttributeGenerated.Repository returns
 * in a new Output, and CreditQueueManagement reports a credit event under Name.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{   
    public abstract class GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
		
        /// <summary>
        /// Uses a fixed name with billing off; SetEventInfo runs here and runs again in the body of
        /// each constructor of the derived class.
        /// </summary>
        public GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("CommonLibrary.Common.GetMetaAttributeByCompanyCodeAndClassName", applicationInfo, sessionInfo, processInfo, false)
        {
			this.SetEventInfo();
        }
		
        public GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionGenerated(string btName , Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			this.SetEventInfo();
        }
        public GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionInput Input { get; set; }
        public GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set first, because its properties are read without a null check; each run
        /// replaces Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
		   this.Output = new GetMetaAttributeByCompanyCodeAndClassNameBusinessTransactionOuput();
                this.Output.QueryResult =  MetaUserAttributeGenerated.Repository.GetMetaAttributeByCompanyCodeAndClassName(this.Input.CompanyCode, this.Input.ObjectClassName); 
		}
        #region Credit Management

        protected override void CreditQueueManagement() 
        {  
            // Sends Name plus "Event" as the event name, so a Name of "X" gives "XEvent". The
            // detail is CreditInfoDetail, or UniqueId's text when that is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(),base.GetCompanyCode(), base.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

		#endregion 
    }

}
