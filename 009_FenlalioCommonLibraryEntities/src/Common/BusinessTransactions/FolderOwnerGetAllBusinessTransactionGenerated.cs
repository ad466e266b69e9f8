/*
 * Loads all FolderOwner records through the entity's repository. Callers set Input.GetAuditFields,
 * execute the transaction, then read the list from Output.QueryResult. No CreditQueueManagement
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
    public abstract class FolderOwnerGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to the name CommonLibrary.Common.FolderOwnerGetAll and marks the transaction
        /// non-billable.
        /// </summary>
        public FolderOwnerGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.FolderOwnerGetAll", applicationInfo, sessionInfo, processInfo, false)
        {			
			SetEventInfo();
        }
		
		public FolderOwnerGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {			
			SetEventInfo();
        }

        public FolderOwnerGetAllBusinessTransactionInput Input { get; set; }
        
        public FolderOwnerGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is replaced before the query on every run, so a failing GetAll leaves
            // QueryResult null. An unset Input makes Input.GetAuditFields throw
            // NullReferenceException.
            Output = new FolderOwnerGetAllBusinessTransactionOuput();

            				Output.QueryResult = FolderOwnerGenerated.Repository.GetAll(Input.GetAuditFields);
        }

    }
}
