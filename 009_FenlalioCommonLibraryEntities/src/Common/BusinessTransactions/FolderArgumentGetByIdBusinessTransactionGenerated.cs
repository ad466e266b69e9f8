/*
 * Fetches a single FolderArgument by Id through the entity's repository. Callers fill Input with
 * Id and GetAuditFields, execute the transaction, then read Output.QueryResult. No credit-queue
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
    public abstract class FolderArgumentGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Defaults to the name CommonLibrary.Common.FolderArgumentGetById and marks the
        /// transaction non-billable.
        /// </summary>
        public FolderArgumentGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Common.FolderArgumentGetById", applicationInfo, sessionInfo, processInfo, false)
        {			
			SetEventInfo();
        }
		
		public FolderArgumentGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {			
			SetEventInfo();
        }

        public FolderArgumentGetByIdBusinessTransactionInput Input { get; set; }
        
        public FolderArgumentGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is replaced on every run and before the lookup. An exception from GetById
            // therefore leaves QueryResult null rather than holding a previous run's record.
            Output = new FolderArgumentGetByIdBusinessTransactionOuput();

            				// A null Input throws NullReferenceException here.
            				Output.QueryResult = FolderArgumentGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
        }

    }
}
