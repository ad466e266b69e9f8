/*
 * Loads all FolderArgument records through the entity's repository. Callers set Input, run the
 * transaction and read Output.QueryResult. No CreditQueueManagement override is declared here,
 * unlike the ErrorsImport lookup.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class FolderArgumentGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to the name CommonLibrary.Common.FolderArgumentGetAll and marks the transaction
        /// non-billable.
        /// </summary>
        public FolderArgumentGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.FolderArgumentGetAll", applicationInfo, sessionInfo, processInfo, false)
        {			
			SetEventInfo();
        }
		
		public FolderArgumentGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {			
			SetEventInfo();
        }

        public FolderArgumentGetAllBusinessTransactionInput Input { get; set; }
        
        public FolderArgumentGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Each run replaces Output before querying, so a failed GetAll leaves an output whose
            // QueryResult is null. Input must be set first, or Input.GetAuditFields throws
            // NullReferenceException.
            Output = new FolderArgumentGetAllBusinessTransactionOuput();

            				Output.QueryResult = FolderArgumentGenerated.Repository.GetAll(Input.GetAuditFields);
        }

    }
}
