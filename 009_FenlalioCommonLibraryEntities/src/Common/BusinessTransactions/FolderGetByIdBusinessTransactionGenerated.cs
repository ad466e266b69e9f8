/*
 * Fetches one Folder by Id through the entity's repository. Callers set Input.Id and
 * Input.GetAuditFields, execute the transaction, then read Output.QueryResult. No credit-queue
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
    public abstract class FolderGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to the name CommonLibrary.Common.FolderGetById and marks the transaction
        /// non-billable.
        /// </summary>
        public FolderGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.FolderGetById", applicationInfo, sessionInfo, processInfo, false)
        {			
			SetEventInfo();
        }
		
		public FolderGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {			
			SetEventInfo();
        }

        public FolderGetByIdBusinessTransactionInput Input { get; set; }
        
        public FolderGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is created before GetById is called, so if the lookup throws, Output exists
            // with a null QueryResult.
            Output = new FolderGetByIdBusinessTransactionOuput();

            				// Id and GetAuditFields go to the repository unchanged; a null Input
            				// throws NullReferenceException.
            				Output.QueryResult = FolderGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
        }

    }
}
