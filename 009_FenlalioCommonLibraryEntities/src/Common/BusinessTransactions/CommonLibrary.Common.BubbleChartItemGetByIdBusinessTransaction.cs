/*
 * Loads one BubbleChartItem by a long identifier through
 * BubbleChartItemGenerated.Repository.GetById and returns it in the output's QueryResult. A caller
 * builds the concrete transaction from application, session and process info and fills Input.Id
 * and Input.GetAuditFields before ExecuteInternal runs. ExecuteInternal replaces Output with a new
 * object for that run. CreditQueueManagement afterwards reports the transaction to the credit
 * helper using an event name built from Name.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Abstract, so only the concrete subclass below is created. This class carries the
    /// Input/Output pair, the lookup and the credit reporting.
    /// </summary>
    public abstract class BubbleChartItemGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Sends the fixed name "CommonLibrary.Common.BubbleChartItemGetById" and a false billing
        /// flag to the base, then calls SetEventInfo.
        /// </summary>
        public BubbleChartItemGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                                  Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                                  Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base("CommonLibrary.Common.BubbleChartItemGetById", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        /// <summary>
        /// Passes a caller-chosen name and billing flag to the base instead of the fixed ones.
        /// </summary>
        public BubbleChartItemGetByIdBusinessTransactionGenerated(string btName,
                                                                  Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                                  Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                                  Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                                  bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        
        
        /// <summary>
        /// Must be set before execution, because ExecuteInternal reads Input.Id and a null Input
        /// throws NullReferenceException there.
        /// </summary>
        public BubbleChartItemGetByIdBusinessTransactionInput Input { get; set; }
        
        /// <summary>
        /// Replaced on every execution, so each run's result lives in its own output object.
        /// </summary>
        public BubbleChartItemGetByIdBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Output is swapped in before the lookup. A throwing GetById therefore leaves an empty
            // output whose QueryResult is null.
            Output = new BubbleChartItemGetByIdBusinessTransactionOuput();
            // No range check on Id: a value never assigned stays 0 and GetById(0, GetAuditFields)
            // is called.
            Output.QueryResult = BubbleChartItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is Name followed by "Event", e.g.
            // "CommonLibrary.Common.BubbleChartItemGetByIdEvent". The detail is CreditInfoDetail,
            // unless it is null, empty or whitespace, in which case UniqueId.ToString() is used.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                           this.GetCompanyCode(),
                                                           this.GetUserCode(),
                                                           this.Name + "Event",
                                                           this.Name,
                                                           string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    public class BubbleChartItemGetByIdBusinessTransaction : BubbleChartItemGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Calls SetEventInfo once more, after the generated base constructor already has.
        /// </summary>
        public BubbleChartItemGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                         Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                         Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Runs in the parent's context by passing on its three context objects, with the fixed
        /// name and not billable. A null parent throws NullReferenceException while those arguments
        /// are read.
        /// </summary>
        public BubbleChartItemGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public BubbleChartItemGetByIdBusinessTransaction(string btName,
                                                         Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                         Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                         Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                         bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    }
    
    public class BubbleChartItemGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A long with default 0 when left unassigned.
        /// </summary>
        public long Id {get; set;}
        /// <summary>
        /// Nullable; forwarded to GetById exactly as set, including null.
        /// </summary>
        public System.Nullable<bool> GetAuditFields {get; set;}
    }
    
    public class BubbleChartItemGetByIdBusinessTransactionInput : BubbleChartItemGetByIdBusinessTransactionInputGenerated
    {
    }
    
    public class BubbleChartItemGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Filled with the BubbleChartItem that GetById returned; null on a new output until then.
        /// </summary>
        public Fenlalio.CommonLibrary.Entities.Common.BubbleChartItem QueryResult {get; set;}
    }
    
    public class BubbleChartItemGetByIdBusinessTransactionOuput : BubbleChartItemGetByIdBusinessTransactionOuputGenerated
    {
    }
}
