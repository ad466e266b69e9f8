/*
 * Abstract base for the V2 search: instead of separate filter arguments, ExecuteInternal passes
 * the single QueryParameters object from Input to the repository's POTSearchV2. It stores the
 * returned list in a new Output.
 */
using System;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class POTSearchV2BusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Named CommonLibrary.Logging.POTSearchV2 and not billable.
        /// </summary>
        public POTSearchV2BusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.POTSearchV2", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}
        
        public POTSearchV2BusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Set by the caller; only its QueryParameters is read.
        /// </summary>
        public POTSearchV2BusinessTransactionInput Input { get; set; }

        public POTSearchV2BusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// EBA entry point
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new POTSearchV2BusinessTransactionOuput();
			// Input must be set before execution, or reading Input.QueryParameters throws; any
			// earlier Output is replaced.
			Output.QueryResult = BTLogGenerated.Repository.POTSearchV2(Input.QueryParameters);
        }
    }
}
