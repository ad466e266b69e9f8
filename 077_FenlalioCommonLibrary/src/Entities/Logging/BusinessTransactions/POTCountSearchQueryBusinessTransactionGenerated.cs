/*
 * Abstract base for the count search: callers set Input, run the transaction and read Output,
 * whose QueryResult holds what the repository's POTCountSearchQuery returns for nineteen filter
 * values. ExecuteInternal copies every Input property positionally into that call, so the argument
 * order must match the repository signature.
 */
using System;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class POTCountSearchQueryBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name CommonLibrary.Logging.POTCountSearchQuery and passes false for
        /// billing.
        /// </summary>
        public POTCountSearchQueryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.POTCountSearchQuery", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}
        
        public POTCountSearchQueryBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public POTCountSearchQueryBusinessTransactionInput Input { get; set; }

        public POTCountSearchQueryBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// EBA entry point
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new POTCountSearchQueryBusinessTransactionOuput();
			// Input must be set before execution, or reading Input.EventId throws; Output is
			// replaced on each run.
			Output.QueryResult = BTLogGenerated.Repository.POTCountSearchQuery(Input.EventId, Input.SessionId, Input.EventDescription, Input.EventType, Input.Market, Input.ProcessCode, Input.DocumentID, Input.DocumentType, Input.CompanyCode, Input.UserCode, Input.ClientIP, Input.FrontendIP, Input.BackendIP, Input.TSProvider, Input.StartDate, Input.EndDate, Input.Succeeded, Input.Failed, Input.WithEventTypeOnly);
        }
    }
}
