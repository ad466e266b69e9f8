/*
 * Loads every BubbleChart through BubbleChartGenerated.Repository.GetAll and returns the list in
 * the output's QueryResult. A caller creates the concrete transaction with application, session
 * and process info and fills Input before ExecuteInternal runs. ExecuteInternal builds a new
 * Output for that run. CreditQueueManagement passes company, user, event name and detail to
 * EventCreditManagementHelper, so the credit record names this transaction.
 */
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Abstract, so only the concrete subclass below is created. This class holds the data
    /// properties, the query and the credit reporting.
    /// </summary>
    public abstract class BubbleChartGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// The default name "CommonLibrary.Common.BubbleChartGetAll" and a non-billable flag go to
        /// the base, then SetEventInfo runs.
        /// </summary>
        public BubbleChartGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base("CommonLibrary.Common.BubbleChartGetAll", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        /// <summary>
        /// Overrides both the fixed name and the false billing flag with caller values.
        /// </summary>
        public BubbleChartGetAllBusinessTransactionGenerated(string btName,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                             Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                             bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        
        
        /// <summary>
        /// Has to be assigned before execution, because ExecuteInternal dereferences it and a null
        /// Input throws NullReferenceException.
        /// </summary>
        public BubbleChartGetAllBusinessTransactionInput Input { get; set; }
        
        public BubbleChartGetAllBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Creating Output first means a throwing GetAll leaves an empty output whose
            // QueryResult is null instead of the previous run's list.
            Output = new BubbleChartGetAllBusinessTransactionOuput();
            // The nullable GetAuditFields travels unchanged, so null, true and false each reach
            // the repository as set.
            Output.QueryResult = BubbleChartGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // Builds the event name as Name + "Event", e.g.
            // "CommonLibrary.Common.BubbleChartGetAll" becomes
            // "CommonLibrary.Common.BubbleChartGetAllEvent". The detail falls back to
            // UniqueId.ToString() when CreditInfoDetail is null, empty or only whitespace, such as
            // "   ".
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                           this.GetCompanyCode(),
                                                           this.GetUserCode(),
                                                           this.Name + "Event",
                                                           this.Name,
                                                           string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    public class BubbleChartGetAllBusinessTransaction : BubbleChartGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs here once more, after the generated base constructor has already run
        /// it.
        /// </summary>
        public BubbleChartGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
            base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }
        /// <summary>
        /// Builds a child in the parent's context from its ApplicationInfo, SessionInfo and
        /// ProcessInfo, always under the fixed name and not billable. Passing null for parent
        /// throws NullReferenceException during argument evaluation.
        /// </summary>
        public BubbleChartGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }
        public BubbleChartGetAllBusinessTransaction(string btName,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
                                                    Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
                                                    bool isBillable) : 
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    }
    
    public class BubbleChartGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Three possible values: true, false or null, each forwarded to GetAll.
        /// </summary>
        public System.Nullable<bool> GetAuditFields {get; set;}
    }
    
    public class BubbleChartGetAllBusinessTransactionInput : BubbleChartGetAllBusinessTransactionInputGenerated
    {
    }
    
    public class BubbleChartGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// A CustomList of BubbleChart, set from GetAll. A new output starts with null here.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BubbleChart> QueryResult {get; set;}
    }
    
    public class BubbleChartGetAllBusinessTransactionOuput : BubbleChartGetAllBusinessTransactionOuputGenerated
    {
    }
}
