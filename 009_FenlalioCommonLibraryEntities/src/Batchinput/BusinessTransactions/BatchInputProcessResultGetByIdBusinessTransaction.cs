/*
 * Fetches one BatchInputProcessResult by its numeric Id as a business transaction. The caller
 * fills Input.Id and the optional audit-field flag. The ExecuteInternal override passes both to
 * the repository's GetById and keeps the single returned record in Output.QueryResult.
 * CreditQueueManagement then reports the run to the event credit helper.
 */
namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    
    public abstract class BatchInputProcessResultGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Applies the default transaction name and disables billing; the five-argument overload
        /// must be used to change either.
        /// </summary>
        public BatchInputProcessResultGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base("CommonLibrary.Batchinput.BatchInputProcessResultGetById", applicationInfo, sessionInfo, processInfo, false)
        {SetEventInfo();}
        /// <summary>
        /// Forwards the caller's name and billing flag to the base before SetEventInfo runs.
        /// </summary>
        public BatchInputProcessResultGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
        /// <summary>
        /// Required before execution, because a null Input makes ExecuteInternal throw
        /// NullReferenceException when it reads Id.
        /// </summary>
        public BatchInputProcessResultGetByIdBusinessTransactionInput Input { get; set; }
        public BatchInputProcessResultGetByIdBusinessTransactionOuput Output { get; set; }
        
        protected override void ExecuteInternal()
        {
            // Every run creates its own output object, so an earlier result does not survive a
            // second execution.
            Output = new BatchInputProcessResultGetByIdBusinessTransactionOuput();
            // The repository's return value goes into QueryResult unchanged; Id is not
            // range-checked here.
            Output.QueryResult = BatchInputProcessResultGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is Name with "Event" appended; when CreditInfoDetail is null, empty
            // or whitespace, UniqueId.ToString() is sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), this.Name + "Event" , this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    /// <summary>
    /// class that represents the business transaction BatchInputProcessResultGetByIdBusinessTransaction for the object BatchInputProcessResult<br />
    /// In here you can put business logic to extend the generated transaction
    /// A transaction represents a self contained sequence of operations
    /// </summary>
    public class BatchInputProcessResultGetByIdBusinessTransaction : BatchInputProcessResultGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Running SetEventInfo here, after the base constructor already did, makes two calls per
        /// new object.
        /// </summary>
        public BatchInputProcessResultGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base( applicationInfo, sessionInfo, processInfo)
        {SetEventInfo();}
        /// <summary>
        /// Nested use: it takes the parent's application, session and process info, with the
        /// default name and no billing; a null parent throws at once.
        /// </summary>
        public BatchInputProcessResultGetByIdBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {SetEventInfo();}
        public BatchInputProcessResultGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {SetEventInfo();}
    }
    
    public class BatchInputProcessResultGetByIdBusinessTransactionInputGenerated
    {
              
        /// <summary>
        /// Defaults to 0 if not set, and that 0 is passed to GetById as is.
        /// </summary>
        public long Id { get; set; }
        
        /// <summary>
        /// Nullable; when unassigned, the repository gets null rather than false.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }
    }
    
    public class BatchInputProcessResultGetByIdBusinessTransactionInput : BatchInputProcessResultGetByIdBusinessTransactionInputGenerated
    {
        public BatchInputProcessResultGetByIdBusinessTransactionInput()
            : base()
        {
        }
    }
}
