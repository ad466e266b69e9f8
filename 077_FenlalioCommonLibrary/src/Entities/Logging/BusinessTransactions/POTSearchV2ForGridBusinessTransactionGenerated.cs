/*
 * Abstract base for the V2 grid search: ExecuteInternal passes Input's
 * POTSearchV2ForGridQueryParameters to the repository's POTSearchV2ForGrid and stores the returned
 * list in a new Output. It mirrors the V2 search but uses its own parameter and result types.
 */
using System;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class POTSearchV2ForGridBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Named CommonLibrary.Logging.POTSearchV2ForGrid and not billable.
        /// </summary>
        public POTSearchV2ForGridBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.POTSearchV2ForGrid", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}
        
        public POTSearchV2ForGridBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Set by the caller before execution.
        /// </summary>
        public POTSearchV2ForGridBusinessTransactionInput Input { get; set; }

        public POTSearchV2ForGridBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// EBA entry point
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new POTSearchV2ForGridBusinessTransactionOuput();
			// Input must be set first, or reading Input.QueryParameters throws; each run replaces
			// Output.
			Output.QueryResult = BTLogGenerated.Repository.POTSearchV2ForGrid(Input.QueryParameters);
        }
    }
}
