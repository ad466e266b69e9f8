/*
 * Loads all Folder records through the entity's repository. Callers set Input.GetAuditFields,
 * execute the transaction, and read the list from Output.QueryResult. No CreditQueueManagement
 * override is declared here.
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
    public abstract class FolderGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to the name CommonLibrary.Common.FolderGetAll and marks the transaction
        /// non-billable.
        /// </summary>
        public FolderGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.FolderGetAll", applicationInfo, sessionInfo, processInfo, false)
        {			
			SetEventInfo();
        }
		
		public FolderGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {			
			SetEventInfo();
        }

        public FolderGetAllBusinessTransactionInput Input { get; set; }
        
        public FolderGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A fresh Output is set before GetAll runs, so a failing query leaves QueryResult null
            // rather than stale. Without Input set, Input.GetAuditFields throws
            // NullReferenceException.
            Output = new FolderGetAllBusinessTransactionOuput();

            				Output.QueryResult = FolderGenerated.Repository.GetAll(Input.GetAuditFields);
        }

    }
}
