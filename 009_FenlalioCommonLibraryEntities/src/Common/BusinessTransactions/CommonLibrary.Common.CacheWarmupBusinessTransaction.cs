/*
 * Asks CacheInvalidationManager to warm up one named cache instance for the current application,
 * as a business transaction. The caller sets Input.CacheClassName, and ExecuteInternal, defined in
 * the concrete subclass, hands that name to WarmUpCurrentApplicationSingleCacheInstance and then
 * stores an empty output. CreditQueueManagement in the generated base reports the run to the
 * credit helper under an event name formed from the transaction's Name.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Abstract, so only the concrete subclass below is created. Unlike the query transactions,
    /// this class has no ExecuteInternal; that override lives in the subclass.
    /// </summary>
    public abstract class CacheWarmupBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Common.CacheWarmup" and marks the run as not billable
        /// before SetEventInfo runs.
        /// </summary>
        public CacheWarmupBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                       Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                       Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base("CommonLibrary.Common.CacheWarmup", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        /// <summary>
        /// Lets a caller replace the fixed name and the false billing flag.
        /// </summary>
        public CacheWarmupBusinessTransactionGenerated(string btName,
                                                       Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                       Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                       Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                       bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        
        
        /// <summary>
        /// Must hold a CacheClassName before execution, because a null Input throws
        /// NullReferenceException in ExecuteInternal before the cache manager is reached.
        /// </summary>
        public CacheWarmupBusinessTransactionInput Input { get; set; }
        
        /// <summary>
        /// Carries no data, since the output class declares no members of its own.
        /// </summary>
        public CacheWarmupBusinessTransactionOuput Output { get; set; }
        
        protected override void CreditQueueManagement()
        {
            // Event name is Name plus "Event", e.g. "CommonLibrary.Common.CacheWarmupEvent". When
            // CreditInfoDetail is null, empty or whitespace, UniqueId as a string is sent as the
            // detail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                           this.GetCompanyCode(),
                                                           this.GetUserCode(),
                                                           this.Name + "Event",
                                                           this.Name,
                                                           string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    public class CacheWarmupBusinessTransaction : CacheWarmupBusinessTransactionGenerated
    {
        /// <summary>
        /// Calls SetEventInfo again after the generated base constructor did.
        /// </summary>
        public CacheWarmupBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                              Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                              Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Runs in a parent's context through its ApplicationInfo, SessionInfo and ProcessInfo,
        /// under the fixed name and not billable. A null parent throws NullReferenceException while
        /// these arguments are evaluated.
        /// </summary>
        public CacheWarmupBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public CacheWarmupBusinessTransaction(string btName,
                                              Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                              Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                              Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                              bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        
        /// <summary>
        /// Warms the cache first and creates Output second.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // CacheClassName is passed as given, and the cache manager alone decides which
            // instance it means.
            Fenlalio.CommonLibrary.Caching.CacheInvalidationManager.WarmUpCurrentApplicationSingleCacheInstance(Input.CacheClassName);
            // Reached only if the warm-up returned without throwing, so a failed warm-up leaves
            // Output as it was before the call.
            Output = new CacheWarmupBusinessTransactionOuput();
        }
    }
    
    public class CacheWarmupBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The class name handed to the cache manager to select the one cache instance to warm.
        /// </summary>
        public string CacheClassName {get; set;}
    }
    
    public class CacheWarmupBusinessTransactionInput : CacheWarmupBusinessTransactionInputGenerated
    {
    }
    
    /// <summary>
    /// Declares no members, so a finished run reports nothing beyond what BusinessTransactionOutput
    /// carries.
    /// </summary>
    public class CacheWarmupBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
    }
    
    public class CacheWarmupBusinessTransactionOuput : CacheWarmupBusinessTransactionOuputGenerated
    {
    }
}
