/*
 * Runs a parameterised search over BatchInputProcess records as a business transaction. The caller
 * sets Input.QueryParameters. The ExecuteInternal override sends them to the repository's search
 * and stores the returned list of result-set rows in Output.QueryResult. CreditQueueManagement
 * then reports the run to the event credit helper.
 */
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    public abstract class BatchInputProcessSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the default name and a false billing flag; choose the five-argument overload to
        /// alter either.
        /// </summary>
        public BatchInputProcessSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Batchinput.BatchInputProcessSearch", applicationInfo, sessionInfo, processInfo, false)
        {SetEventInfo();}
        /// <summary>
        /// Name and billing flag go straight to the base, and SetEventInfo follows.
        /// </summary>
        public BatchInputProcessSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
        /// <summary>
        /// Must be assigned before the run; ExecuteInternal reads QueryParameters through it and
        /// throws NullReferenceException if it is null.
        /// </summary>
        public BatchInputProcessSearchBusinessTransactionInput Input { get; set; }
        public BatchInputProcessSearchBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // A new output per run, so a repeated search replaces the earlier result list.
            Output = new BatchInputProcessSearchBusinessTransactionOuput();
            // Parameters are forwarded without validation, and the returned list is stored as is.
            Output.QueryResult = BatchInputProcessGenerated.Repository.BatchInputProcessSearch(Input.QueryParameters);
        }
        
        protected override void CreditQueueManagement()
        {
            // Sends Name plus "Event" as the event name, and UniqueId's string as the detail
            // whenever CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), this.Name + "Event" , this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessSearchBusinessTransaction for the object BatchInputProcess<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessSearchBusinessTransaction : BatchInputProcessSearchBusinessTransactionGenerated
    {
        /// <summary>
        /// Calls SetEventInfo a second time, after the generated base constructor already has.
        /// </summary>
        public BatchInputProcessSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base( applicationInfo, sessionInfo, processInfo)
        {SetEventInfo();}
        /// <summary>
        /// Shares a parent transaction's three context objects, with the default name and no
        /// billing; a null parent throws NullReferenceException.
        /// </summary>
        public BatchInputProcessSearchBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {SetEventInfo();}
        public BatchInputProcessSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
    }
    
    public class BatchInputProcessSearchBusinessTransactionInputGenerated
    {
              
        public BatchInputProcessSearchQueryParameters QueryParameters { get; set; }
    }
    
    public class BatchInputProcessSearchBusinessTransactionInput : BatchInputProcessSearchBusinessTransactionInputGenerated
    {
        public BatchInputProcessSearchBusinessTransactionInput()
            : base()
        {
        }
    }
}
