/*
 * Loads one AuctionBid by its long identifier through AuctionBidGenerated.Repository.GetById and
 * returns it in the output's QueryResult. A caller builds the concrete transaction from
 * application, session and process info and sets Input.Id and Input.GetAuditFields before
 * ExecuteInternal runs. ExecuteInternal replaces Output with a new object holding the entity.
 * CreditQueueManagement then reports the run to the credit helper under a name derived from the
 * transaction's Name.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Abstract, so only the concrete subclass below is created. This class owns the Input/Output
    /// pair, the lookup and the credit reporting.
    /// </summary>
    public abstract class AuctionBidGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to "CommonLibrary.Common.AuctionBidGetById" and passes false for
        /// isBillable before SetEventInfo runs.
        /// </summary>
        public AuctionBidGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base("CommonLibrary.Common.AuctionBidGetById", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        /// <summary>
        /// Hands the base a caller-chosen btName and billing flag in place of the fixed name and
        /// false.
        /// </summary>
        public AuctionBidGetByIdBusinessTransactionGenerated(string btName,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                             bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        
        
        /// <summary>
        /// Must be set before execution, because a null Input makes ExecuteInternal throw
        /// NullReferenceException when it reads Input.Id.
        /// </summary>
        public AuctionBidGetByIdBusinessTransactionInput Input { get; set; }
        
        public AuctionBidGetByIdBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Output is replaced before the lookup. If GetById throws, Output is an empty object
            // with a null QueryResult, and the previous result is gone.
            Output = new AuctionBidGetByIdBusinessTransactionOuput();
            // Id goes to GetById with no check, so an Input whose Id was never set asks for id 0.
            Output.QueryResult = AuctionBidGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // "CommonLibrary.Common.AuctionBidGetByIdEvent". The detail falls back to UniqueId as
            // a string when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                           this.GetCompanyCode(),
                                                           this.GetUserCode(),
                                                           this.Name + "Event",
                                                           this.Name,
                                                           string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    public class AuctionBidGetByIdBusinessTransaction : AuctionBidGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Calls SetEventInfo a second time, after the generated base constructor has already
        /// called it.
        /// </summary>
        public AuctionBidGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo, and takes the fixed
        /// name and non-billable flag. A null parent throws NullReferenceException while these
        /// arguments are read.
        /// </summary>
        public AuctionBidGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public AuctionBidGetByIdBusinessTransaction(string btName,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                    bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    }
    
    public class AuctionBidGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A long that defaults to 0 when not assigned.
        /// </summary>
        public long Id {get; set;}
        /// <summary>
        /// A nullable flag passed as is to GetById, so null is not turned into false here.
        /// </summary>
        public System.Nullable<bool> GetAuditFields {get; set;}
    }
    
    public class AuctionBidGetByIdBusinessTransactionInput : AuctionBidGetByIdBusinessTransactionInputGenerated
    {
    }
    
    public class AuctionBidGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// The AuctionBid returned by GetById; it is null on a fresh output until the lookup
        /// returns.
        /// </summary>
        public Fenlalio.CommonLibrary.Entities.Common.AuctionBid QueryResult {get; set;}
    }
    
    public class AuctionBidGetByIdBusinessTransactionOuput : AuctionBidGetByIdBusinessTransactionOuputGenerated
    {
    }
}
