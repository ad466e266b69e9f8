/*
 * Loads every BubbleChartItem through BubbleChartItemGenerated.Repository.GetAll and returns the
 * list in the output's QueryResult. A caller creates the concrete transaction from application,
 * session and process info and sets Input.GetAuditFields before ExecuteInternal runs. Each
 * execution replaces Output with a new object. CreditQueueManagement then sends company code, user
 * code, an event name derived from Name, and a detail string to the credit helper.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Abstract, so only the concrete subclass below is created. All behaviour sits here: Input and
    /// Output, the query and the credit reporting.
    /// </summary>
    public abstract class BubbleChartItemGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Common.BubbleChartItemGetAll", marks the run as not
        /// billable, and calls SetEventInfo.
        /// </summary>
        public BubbleChartItemGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                                 Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                                 Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base("CommonLibrary.Common.BubbleChartItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        /// <summary>
        /// Takes a caller-chosen btName and billing flag and passes them straight to the base.
        /// </summary>
        public BubbleChartItemGetAllBusinessTransactionGenerated(string btName,
                                                                 Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                                 Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                                 Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                                 bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        
        
        /// <summary>
        /// Has to be set first, because ExecuteInternal reads Input.GetAuditFields and a null Input
        /// throws NullReferenceException.
        /// </summary>
        public BubbleChartItemGetAllBusinessTransactionInput Input { get; set; }
        
        /// <summary>
        /// Reassigned on every ExecuteInternal call, so a reference held from an earlier run keeps
        /// that run's result.
        /// </summary>
        public BubbleChartItemGetAllBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // The new Output exists before GetAll is called, so if GetAll throws, the caller sees
            // an empty output with a null QueryResult.
            Output = new BubbleChartItemGetAllBusinessTransactionOuput();
            // GetAuditFields is passed as Nullable<bool>, so an unset flag reaches the repository
            // as null, not false.
            Output.QueryResult = BubbleChartItemGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // Appends "Event" to Name for the event name, e.g.
            // "CommonLibrary.Common.BubbleChartItemGetAll" gives
            // "CommonLibrary.Common.BubbleChartItemGetAllEvent". A null, empty or whitespace
            // CreditInfoDetail is replaced by UniqueId as a string.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                           this.GetCompanyCode(),
                                                           this.GetUserCode(),
                                                           this.Name + "Event",
                                                           this.Name,
                                                           string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    public class BubbleChartItemGetAllBusinessTransaction : BubbleChartItemGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Calls SetEventInfo again after the generated base constructor has already done so.
        /// </summary>
        public BubbleChartItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                        Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                        Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Builds a child transaction from the parent's ApplicationInfo, SessionInfo and
        /// ProcessInfo, under the fixed name and not billable. A null parent throws
        /// NullReferenceException as the arguments are evaluated.
        /// </summary>
        public BubbleChartItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public BubbleChartItemGetAllBusinessTransaction(string btName,
                                                        Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                        Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                        Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                        bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    }
    
    public class BubbleChartItemGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Can be true, false or null; each value goes to GetAll as set.
        /// </summary>
        public System.Nullable<bool> GetAuditFields {get; set;}
    }
    
    public class BubbleChartItemGetAllBusinessTransactionInput : BubbleChartItemGetAllBusinessTransactionInputGenerated
    {
    }
    
    public class BubbleChartItemGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// A CustomList of BubbleChartItem from GetAll, null in a new output until the query
        /// returns.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BubbleChartItem> QueryResult {get; set;}
    }
    
    public class BubbleChartItemGetAllBusinessTransactionOuput : BubbleChartItemGetAllBusinessTransactionOuputGenerated
    {
    }
}
