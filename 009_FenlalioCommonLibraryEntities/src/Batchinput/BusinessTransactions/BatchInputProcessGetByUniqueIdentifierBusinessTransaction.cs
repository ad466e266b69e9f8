/*
 * Fetches one BatchInputProcess by its string unique identifier as a business transaction. A
 * caller builds the concrete class, fills Input, and lets the BusinessTransaction base run it. The
 * ExecuteInternal override then creates a new Output and stores the repository's answer in
 * QueryResult. CreditQueueManagement reports the run to the event credit helper under the
 * transaction's name.
 */
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    public abstract class BatchInputProcessGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name to the default string and the billing flag to false; only the
        /// five-argument constructor lets a caller choose either.
        /// </summary>
        public BatchInputProcessGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Batchinput.BatchInputProcessGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {SetEventInfo();}
        /// <summary>
        /// Hands a caller-chosen name and billing flag straight to the base; SetEventInfo runs
        /// after the base constructor returns.
        /// </summary>
        public BatchInputProcessGetByUniqueIdentifierBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
        /// <summary>
        /// Must be set before execution, because ExecuteInternal reads Input.UniqueIdentifier
        /// without a null check, so a null Input throws NullReferenceException.
        /// </summary>
        public BatchInputProcessGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
        public BatchInputProcessGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // A fresh output object is made on every run, so executing again replaces the previous
            // Output instead of adding to it.
            Output = new BatchInputProcessGetByUniqueIdentifierBusinessTransactionOuput();
            // The identifier and the nullable flag reach the repository without checks or
            // defaults, and its return value is stored as is.
            Output.QueryResult = BatchInputProcessGenerated.Repository.GetByUniqueIdentifier(Input.UniqueIdentifier, Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", so a Name of "X" gives "XEvent"; the detail is
            // CreditInfoDetail unless that is null, empty or whitespace, in which case UniqueId's
            // string form is sent.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), this.Name + "Event" , this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessGetByUniqueIdentifierBusinessTransaction for the object BatchInputProcess<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessGetByUniqueIdentifierBusinessTransaction : BatchInputProcessGetByUniqueIdentifierBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo has already run in the base constructor body, so calling it here makes it
        /// run twice per construction, base first.
        /// </summary>
        public BatchInputProcessGetByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base( applicationInfo, sessionInfo, processInfo)
        {SetEventInfo();}
        /// <summary>
        /// Builds a child transaction that shares the parent's application, session and process
        /// info but keeps the default name and a false billing flag; a null parent throws before
        /// the base runs.
        /// </summary>
        public BatchInputProcessGetByUniqueIdentifierBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {SetEventInfo();}
        public BatchInputProcessGetByUniqueIdentifierBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
    }
    
    public class BatchInputProcessGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
        public string UniqueIdentifier { get; set; }
        /// <summary>
        /// Nullable and forwarded unchanged, so leaving it unset passes null to the repository
        /// rather than false.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }
    }
    
    public class BatchInputProcessGetByUniqueIdentifierBusinessTransactionInput : BatchInputProcessGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
        public BatchInputProcessGetByUniqueIdentifierBusinessTransactionInput()
            : base()
        {
        }
    }
}
