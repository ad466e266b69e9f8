/*
 * Loads every CompanyCounter through CompanyCounterGenerated.Repository.GetAll. A caller builds
 * the transaction from application, session and process info and sets Input.GetAuditFields before
 * ExecuteInternal runs. The list comes back in Output.QueryResult, and CreditQueueManagement
 * reports the run to the credit helper.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Abstract, so only a subclass is created; this class holds the query and the credit call.
    /// </summary>
    public abstract class CompanyCounterGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to "CommonLibrary.Common.CompanyCounterGetAll" and sets the run as not
        /// billable.
        /// </summary>
        public CompanyCounterGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                                Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                                Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base("CommonLibrary.Common.CompanyCounterGetAll", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        /// <summary>
        /// Passes a caller-chosen name and billing flag instead of the defaults.
        /// </summary>
        public CompanyCounterGetAllBusinessTransactionGenerated(string btName,
                                                                Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                                Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                                Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                                bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        
        
        /// <summary>
        /// Must be set first, because a null Input throws NullReferenceException in
        /// ExecuteInternal.
        /// </summary>
        public CompanyCounterGetAllBusinessTransactionInput Input { get; set; }
        
        public CompanyCounterGetAllBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Output exists before GetAll runs, so a throwing GetAll leaves a null QueryResult.
            Output = new CompanyCounterGetAllBusinessTransactionOuput();
            // Null, true or false in GetAuditFields reaches the repository unchanged.
            Output.QueryResult = CompanyCounterGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", e.g.
            // "CommonLibrary.Common.CompanyCounterGetAllEvent". UniqueId replaces a null, empty or
            // whitespace CreditInfoDetail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                           this.GetCompanyCode(),
                                                           this.GetUserCode(),
                                                           this.Name + "Event",
                                                           this.Name,
                                                           string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
