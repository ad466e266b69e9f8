/*
 * Fetches one users-group entry by numeric id. The abstract base names the transaction
 * "CommonLibrary.Documents.UsersGroupEntryGetById" and marks it non-billable, and its
 * ExecuteInternal creates a fresh Output and fills QueryResult from the repository using Input.Id
 * and Input.GetAuditFields. The concrete class only adds constructors, so callers set Input before
 * execution and read Output afterwards.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class UsersGroupEntryGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default overload: fixed transaction name, isBillable false.
        /// </summary>
        public UsersGroupEntryGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.UsersGroupEntryGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public UsersGroupEntryGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        
        public UsersGroupEntryGetByIdBusinessTransactionInput Input { get; set; }
        public UsersGroupEntryGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned before execution, otherwise reading Input.Id throws
        /// NullReferenceException; Output is replaced on every run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new UsersGroupEntryGetByIdBusinessTransactionOuput();
            
            
            // Whatever the repository returns, including null when no entry matches, becomes the
            // result unchanged.
            this.Output.QueryResult = UsersGroupEntryGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }

    public class UsersGroupEntryGetByIdBusinessTransaction : UsersGroupEntryGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs here on top of the call already made in the base constructor.
        /// </summary>
        public UsersGroupEntryGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Copies the parent's application, session and process info; a null parent throws before
        /// the base runs.
        /// </summary>
        public UsersGroupEntryGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public UsersGroupEntryGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class UsersGroupEntryGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A long that defaults to 0 when the caller does not set it.
        /// </summary>
        public long Id { get; set; }


        public System.Nullable<bool> GetAuditFields { get; set; }

        public UsersGroupEntryGetByIdBusinessTransactionInputGenerated()
        {
        }
    }

    public class UsersGroupEntryGetByIdBusinessTransactionInput : UsersGroupEntryGetByIdBusinessTransactionInputGenerated
    {

        public UsersGroupEntryGetByIdBusinessTransactionInput() : base()
        {
        }
    }

    public class UsersGroupEntryGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Single entry returned by the repository lookup.
        /// </summary>
        public UsersGroupEntry QueryResult { get; set; }

        public UsersGroupEntryGetByIdBusinessTransactionOuputGenerated() : base()
        {
        }
    }

    public class UsersGroupEntryGetByIdBusinessTransactionOuput : UsersGroupEntryGetByIdBusinessTransactionOuputGenerated
    {
        public UsersGroupEntryGetByIdBusinessTransactionOuput() : base()
        {
        }
    }
}
