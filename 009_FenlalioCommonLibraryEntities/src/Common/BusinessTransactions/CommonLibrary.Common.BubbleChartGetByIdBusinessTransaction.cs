/*
 * Loads one BubbleChart by a long identifier through BubbleChartGenerated.Repository.GetById and
 * places it in the output's QueryResult. Callers build the concrete transaction from application,
 * session and process info and set Input.Id and Input.GetAuditFields first. ExecuteInternal then
 * swaps in a new Output holding the entity. CreditQueueManagement reports the run to
 * EventCreditManagementHelper under a name formed from the transaction's Name.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Abstract, so only the concrete subclass below is created. This class owns the input, the
    /// output, the lookup and the credit call.
    /// </summary>
    public abstract class BubbleChartGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Passes the fixed name "CommonLibrary.Common.BubbleChartGetById" and false for billing,
        /// then calls SetEventInfo.
        /// </summary>
        public BubbleChartGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                              Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                              Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base("CommonLibrary.Common.BubbleChartGetById", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        /// <summary>
        /// Swaps in a caller-supplied name and billing flag for the defaults.
        /// </summary>
        public BubbleChartGetByIdBusinessTransactionGenerated(string btName,
                                                              Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                              Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                              Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                              bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        
        
        /// <summary>
        /// Required before execution, because ExecuteInternal reads Input.Id and
        /// Input.GetAuditFields and a null Input throws NullReferenceException.
        /// </summary>
        public BubbleChartGetByIdBusinessTransactionInput Input { get; set; }
        
        public BubbleChartGetByIdBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Output is built before the lookup. When GetById throws, Output is an empty object
            // with a null QueryResult, and the previous run's result is not kept.
            Output = new BubbleChartGetByIdBusinessTransactionOuput();
            // Id is not checked here: an Id left at its default means GetById(0, ...) is called.
            Output.QueryResult = BubbleChartGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is Name with "Event" appended, e.g.
            // "CommonLibrary.Common.BubbleChartGetByIdEvent". The final argument is
            // CreditInfoDetail, or UniqueId as a string when the detail is null, empty or
            // whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                           this.GetCompanyCode(),
                                                           this.GetUserCode(),
                                                           this.Name + "Event",
                                                           this.Name,
                                                           string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    public class BubbleChartGetByIdBusinessTransaction : BubbleChartGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Repeats the SetEventInfo call already made by the generated base constructor.
        /// </summary>
        public BubbleChartGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                     Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                     Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Copies no state of its own and takes the parent's three context objects, the fixed name
        /// and a non-billable flag. A null parent throws NullReferenceException while these
        /// arguments are read.
        /// </summary>
        public BubbleChartGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public BubbleChartGetByIdBusinessTransaction(string btName,
                                                     Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                     Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                     Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                     bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    }
    
    public class BubbleChartGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 if never assigned.
        /// </summary>
        public long Id {get; set;}
        /// <summary>
        /// Nullable, and forwarded to GetById without being changed to false.
        /// </summary>
        public System.Nullable<bool> GetAuditFields {get; set;}
    }
    
    public class BubbleChartGetByIdBusinessTransactionInput : BubbleChartGetByIdBusinessTransactionInputGenerated
    {
    }
    
    public class BubbleChartGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// The BubbleChart GetById returned; null on a fresh output until the lookup finishes.
        /// </summary>
        public Fenlalio.CommonLibrary.Entities.Common.BubbleChart QueryResult {get; set;}
    }
    
    public class BubbleChartGetByIdBusinessTransactionOuput : BubbleChartGetByIdBusinessTransactionOuputGenerated
    {
    }
}
