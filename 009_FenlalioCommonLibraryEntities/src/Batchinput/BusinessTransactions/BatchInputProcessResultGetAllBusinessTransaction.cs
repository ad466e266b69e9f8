/*
 * Loads every BatchInputProcessResult record as a business transaction. Input holds only the
 * audit-field flag. The ExecuteInternal override hands that flag to the repository's GetAll and
 * puts the returned list in Output.QueryResult. CreditQueueManagement then reports the run to the
 * event credit helper.
 */
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    public abstract class BatchInputProcessResultGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Gives the transaction its default name and a false billing flag; the five-argument
        /// overload is the only way to set either.
        /// </summary>
        public BatchInputProcessResultGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Batchinput.BatchInputProcessResultGetAll", applicationInfo, sessionInfo, processInfo, false)
        {SetEventInfo();}
        /// <summary>
        /// The supplied name and billing flag reach the base unchanged, and SetEventInfo runs after
        /// it.
        /// </summary>
        public BatchInputProcessResultGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
        /// <summary>
        /// Must be non-null when the transaction executes, since ExecuteInternal reads
        /// GetAuditFields through it without a check.
        /// </summary>
        public BatchInputProcessResultGetAllBusinessTransactionInput Input { get; set; }
        public BatchInputProcessResultGetAllBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // A new output object on each run means repeated execution replaces the earlier list.
            Output = new BatchInputProcessResultGetAllBusinessTransactionOuput();
            // The list from the repository is stored directly, with no copy, filter or limit
            // applied here.
            Output.QueryResult = BatchInputProcessResultGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // Reports the run using Name plus "Event" as the event name and Name as the action;
            // UniqueId's string stands in as the detail whenever CreditInfoDetail is null, empty
            // or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), this.Name + "Event" , this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessResultGetAllBusinessTransaction for the object BatchInputProcessResult<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessResultGetAllBusinessTransaction : BatchInputProcessResultGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// The base constructor body has already called SetEventInfo, so this call makes it run
        /// twice per construction.
        /// </summary>
        public BatchInputProcessResultGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base( applicationInfo, sessionInfo, processInfo)
        {SetEventInfo();}
        /// <summary>
        /// Starts this transaction from a parent by sharing its three context objects, keeping the
        /// default name and no billing; a null parent throws NullReferenceException.
        /// </summary>
        public BatchInputProcessResultGetAllBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {SetEventInfo();}
        public BatchInputProcessResultGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
    }
    
    public class BatchInputProcessResultGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Unset means null, and null is what GetAll receives.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }
    }
    
    public class BatchInputProcessResultGetAllBusinessTransactionInput : BatchInputProcessResultGetAllBusinessTransactionInputGenerated
    {
        public BatchInputProcessResultGetAllBusinessTransactionInput()
            : base()
        {
        }
    }
}
