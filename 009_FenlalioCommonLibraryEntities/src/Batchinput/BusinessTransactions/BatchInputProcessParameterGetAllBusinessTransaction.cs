/*
 * Loads every BatchInputProcessParameter record as a business transaction. Input carries just the
 * audit-field flag. The ExecuteInternal override passes that flag to the repository's GetAll and
 * stores the returned list in Output.QueryResult. CreditQueueManagement reports each run to the
 * event credit helper.
 */
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    public abstract class BatchInputProcessParameterGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Applies the default transaction name with isBillable set to false; the five-argument
        /// overload is the only way to bill or rename.
        /// </summary>
        public BatchInputProcessParameterGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Batchinput.BatchInputProcessParameterGetAll", applicationInfo, sessionInfo, processInfo, false)
        {SetEventInfo();}
        /// <summary>
        /// Caller-supplied name and billing flag pass to the base untouched before SetEventInfo
        /// runs.
        /// </summary>
        public BatchInputProcessParameterGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
        /// <summary>
        /// Even though it holds only a flag, Input must be non-null before execution, since
        /// ExecuteInternal dereferences it to read GetAuditFields.
        /// </summary>
        public BatchInputProcessParameterGetAllBusinessTransactionInput Input { get; set; }
        public BatchInputProcessParameterGetAllBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // A new output object per run means a second execution overwrites, rather than merges
            // with, the earlier list.
            Output = new BatchInputProcessParameterGetAllBusinessTransactionOuput();
            // The repository's list is assigned directly; an empty result stays empty and nothing
            // here pages or filters it.
            Output.QueryResult = BatchInputProcessParameterGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event is named Name plus "Event", for example "XEvent" when Name is "X", and the
            // detail falls back to UniqueId's string when CreditInfoDetail is null, empty or
            // whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), this.Name + "Event" , this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessParameterGetAllBusinessTransaction for the object BatchInputProcessParameter<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessParameterGetAllBusinessTransaction : BatchInputProcessParameterGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs here after already running in the base constructor body, so every
        /// construction calls it twice.
        /// </summary>
        public BatchInputProcessParameterGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base( applicationInfo, sessionInfo, processInfo)
        {SetEventInfo();}
        /// <summary>
        /// Lets one transaction launch this one by reusing the parent's application, session and
        /// process info, with the default name and no billing; a null parent throws
        /// NullReferenceException.
        /// </summary>
        public BatchInputProcessParameterGetAllBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {SetEventInfo();}
        public BatchInputProcessParameterGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
    }
    
    public class BatchInputProcessParameterGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Left unset it is null, and that null, not false, is what the repository receives.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }
    }
    
    public class BatchInputProcessParameterGetAllBusinessTransactionInput : BatchInputProcessParameterGetAllBusinessTransactionInputGenerated
    {
        public BatchInputProcessParameterGetAllBusinessTransactionInput()
            : base()
        {
        }
    }
}
