/*
 * Fetches one BatchInputProcessParameter by its numeric Id as a business transaction. The caller
 * sets Input.Id and, optionally, the audit-field flag. The ExecuteInternal override passes both to
 * the repository's GetById and stores the single record it returns in Output.QueryResult.
 * CreditQueueManagement reports the run to the event credit helper.
 */
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    public abstract class BatchInputProcessParameterGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the default transaction name and disables billing; only the five-argument overload
        /// lets a caller change either.
        /// </summary>
        public BatchInputProcessParameterGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Batchinput.BatchInputProcessParameterGetById", applicationInfo, sessionInfo, processInfo, false)
        {SetEventInfo();}
        /// <summary>
        /// Passes the given name and billing flag to the base, then calls SetEventInfo.
        /// </summary>
        public BatchInputProcessParameterGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
        /// <summary>
        /// Must be filled in before the run; with a null Input, ExecuteInternal throws
        /// NullReferenceException on reading Input.Id.
        /// </summary>
        public BatchInputProcessParameterGetByIdBusinessTransactionInput Input { get; set; }
        public BatchInputProcessParameterGetByIdBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Each run builds a new output object, so any earlier result is replaced.
            Output = new BatchInputProcessParameterGetByIdBusinessTransactionOuput();
            // Id and the flag are forwarded as they are, with no range or null check here, and the
            // repository's return value is stored unchanged.
            Output.QueryResult = BatchInputProcessParameterGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name appends "Event" to Name, so "X" becomes "XEvent"; the detail is
            // CreditInfoDetail, or UniqueId as a string when that is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), this.Name + "Event" , this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessParameterGetByIdBusinessTransaction for the object BatchInputProcessParameter<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessParameterGetByIdBusinessTransaction : BatchInputProcessParameterGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo has already run in the generated base constructor, so this makes two calls
        /// per new instance.
        /// </summary>
        public BatchInputProcessParameterGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base( applicationInfo, sessionInfo, processInfo)
        {SetEventInfo();}
        /// <summary>
        /// Reuses a parent transaction's application, session and process info for a nested call,
        /// with the default name and no billing; a null parent throws right away.
        /// </summary>
        public BatchInputProcessParameterGetByIdBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {SetEventInfo();}
        public BatchInputProcessParameterGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
    }
    
    public class BatchInputProcessParameterGetByIdBusinessTransactionInputGenerated
    {
              
        /// <summary>
        /// A long that defaults to 0 when never assigned, and 0 is then sent to the repository like
        /// any other value.
        /// </summary>
        public long Id { get; set; }
        
        /// <summary>
        /// Nullable; an unassigned flag reaches the repository as null rather than false.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }
    }
    
    public class BatchInputProcessParameterGetByIdBusinessTransactionInput : BatchInputProcessParameterGetByIdBusinessTransactionInputGenerated
    {
        public BatchInputProcessParameterGetByIdBusinessTransactionInput()
            : base()
        {
        }
    }
}
