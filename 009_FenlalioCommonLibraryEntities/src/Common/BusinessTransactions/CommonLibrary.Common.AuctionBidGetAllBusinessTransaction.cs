/*
 * Loads every AuctionBid through AuctionBidGenerated.Repository.GetAll and returns the list in the
 * output's QueryResult. A caller builds the concrete transaction from application, session and
 * process info and fills Input before ExecuteInternal runs; ExecuteInternal then replaces Output
 * with a fresh object that holds the list. CreditQueueManagement reports the run to the credit
 * helper under an event name built from the transaction's Name.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Abstract, so only the concrete subclass below is created. This class holds the Input/Output
    /// pair, the query and the credit reporting.
    /// </summary>
    public abstract class AuctionBidGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// The default route fixes the transaction name to "CommonLibrary.Common.AuctionBidGetAll",
        /// marks the run as not billable, then calls SetEventInfo.
        /// </summary>
        public AuctionBidGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base("CommonLibrary.Common.AuctionBidGetAll", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        /// <summary>
        /// Lets a caller hand the base its own btName and billing flag in place of the fixed name
        /// and false.
        /// </summary>
        public AuctionBidGetAllBusinessTransactionGenerated(string btName,
                                                            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                            bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        
        
        /// <summary>
        /// Must be set before execution, because ExecuteInternal reads Input.GetAuditFields
        /// directly and a null Input throws NullReferenceException.
        /// </summary>
        public AuctionBidGetAllBusinessTransactionInput Input { get; set; }
        
        public AuctionBidGetAllBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Output is created before the query runs. If GetAll throws, Output is left as an
            // empty object whose QueryResult is still null, and any earlier result is gone.
            Output = new AuctionBidGetAllBusinessTransactionOuput();
            // GetAuditFields is forwarded as a nullable value, so null reaches the repository
            // unchanged rather than becoming false.
            Output.QueryResult = AuctionBidGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event": for example, Name
            // "CommonLibrary.Common.AuctionBidGetAll" gives
            // "CommonLibrary.Common.AuctionBidGetAllEvent". The last argument is CreditInfoDetail,
            // unless that is null, empty or whitespace, in which case UniqueId as a string is sent
            // instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                           this.GetCompanyCode(),
                                                           this.GetUserCode(),
                                                           this.Name + "Event",
                                                           this.Name,
                                                           string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    public class AuctionBidGetAllBusinessTransaction : AuctionBidGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Calls SetEventInfo again after the generated base constructor has already called it.
        /// </summary>
        public AuctionBidGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                   Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                   Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Runs as a child in the parent's context by passing on the parent's ApplicationInfo,
        /// SessionInfo and ProcessInfo, with the fixed name and not billable. A null parent throws
        /// NullReferenceException while these arguments are evaluated, before any base constructor
        /// runs.
        /// </summary>
        public AuctionBidGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public AuctionBidGetAllBusinessTransaction(string btName,
                                                   Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                   Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                   Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                   bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    }
    
    public class AuctionBidGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Tri-state: true, false and null are each passed to GetAll exactly as given.
        /// </summary>
        public System.Nullable<bool> GetAuditFields {get; set;}
    }
    
    public class AuctionBidGetAllBusinessTransactionInput : AuctionBidGetAllBusinessTransactionInputGenerated
    {
    }
    
    public class AuctionBidGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// A CustomList of AuctionBid taken from GetAll; it stays null on a fresh output until the
        /// query returns.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.AuctionBid> QueryResult {get; set;}
    }
    
    public class AuctionBidGetAllBusinessTransactionOuput : AuctionBidGetAllBusinessTransactionOuputGenerated
    {
    }
}
