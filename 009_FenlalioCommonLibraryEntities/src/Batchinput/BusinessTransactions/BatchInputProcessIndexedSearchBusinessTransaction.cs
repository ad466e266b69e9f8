/*
 * Runs an indexed search over BatchInputProcess records as a business transaction. The caller
 * fills Input.QueryParameters, and the ExecuteInternal override passes them to the repository's
 * indexed search. It stores the returned list of result-set rows in Output.QueryResult.
 * CreditQueueManagement then reports the run to the event credit helper.
 */
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    public abstract class BatchInputProcessIndexedSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the default transaction name and a false billing flag; pick the five-argument
        /// overload to change either.
        /// </summary>
        public BatchInputProcessIndexedSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Batchinput.BatchInputProcessIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
        {SetEventInfo();}
        /// <summary>
        /// Name and billing flag go to the base unchanged; SetEventInfo runs only after the base
        /// constructor finishes.
        /// </summary>
        public BatchInputProcessIndexedSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
        /// <summary>
        /// Needs to be assigned before the transaction runs; a null Input makes ExecuteInternal
        /// throw NullReferenceException when it reads QueryParameters.
        /// </summary>
        public BatchInputProcessIndexedSearchBusinessTransactionInput Input { get; set; }
        public BatchInputProcessIndexedSearchBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Each run starts from a new output object, so a repeated execution discards the
            // earlier result.
            Output = new BatchInputProcessIndexedSearchBusinessTransactionOuput();
            // QueryParameters is forwarded even when null, and the repository's list is stored
            // without copying or filtering.
            Output.QueryResult = BatchInputProcessGenerated.Repository.BatchInputProcessIndexedSearch(Input.QueryParameters);
        }
        
        protected override void CreditQueueManagement()
        {
            // Sends the credit parameterization, company and user codes, an event name formed as
            // Name plus "Event", and Name itself; when CreditInfoDetail is blank or whitespace the
            // UniqueId string is used as the detail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), this.Name + "Event" , this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessIndexedSearchBusinessTransaction for the object BatchInputProcess<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessIndexedSearchBusinessTransaction : BatchInputProcessIndexedSearchBusinessTransactionGenerated
    {
        /// <summary>
        /// Because the generated base constructor already called SetEventInfo, this second call
        /// means it runs twice for each new instance.
        /// </summary>
        public BatchInputProcessIndexedSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base( applicationInfo, sessionInfo, processInfo)
        {SetEventInfo();}
        /// <summary>
        /// Creates a nested transaction from an existing one by reusing its three context objects,
        /// with the default name and no billing; passing null throws at once.
        /// </summary>
        public BatchInputProcessIndexedSearchBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {SetEventInfo();}
        public BatchInputProcessIndexedSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
    }
    
    public class BatchInputProcessIndexedSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The only input; its contents are not checked here and go straight to the repository.
        /// </summary>
        public BatchInputProcessIndexedSearchQueryParameters QueryParameters { get; set; }
    }
    
    public class BatchInputProcessIndexedSearchBusinessTransactionInput : BatchInputProcessIndexedSearchBusinessTransactionInputGenerated
    {
        public BatchInputProcessIndexedSearchBusinessTransactionInput()
            : base()
        {
        }
    }
}
