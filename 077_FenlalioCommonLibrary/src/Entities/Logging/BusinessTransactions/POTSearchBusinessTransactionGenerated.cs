/*
 * Abstract base for the search: ExecuteInternal builds a new Output and fills its QueryResult list
 * from the repository's POTSearch call, passing all twenty-two Input properties positionally. It
 * differs from the count search by adding StartIdx, EndIdx and OrderParam and by returning a list
 * of rows.
 */
using System;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public abstract class POTSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under CommonLibrary.Logging.POTSearch as not billable.
        /// </summary>
        public POTSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.POTSearch", applicationInfo, sessionInfo, processInfo, false)
		{
            SetEventInfo();
		}
        
        public POTSearchBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Assigned by the caller before execution.
        /// </summary>
        public POTSearchBusinessTransactionInput Input { get; set; }

        public POTSearchBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// EBA entry point
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new POTSearchBusinessTransactionOuput();
			// Input must be set first, because a null Input throws on the first property read;
			// Output from any earlier run is discarded.
			Output.QueryResult = BTLogGenerated.Repository.POTSearch(Input.EventId, Input.SessionId, Input.EventDescription, Input.EventType, Input.Market, Input.ProcessCode, Input.DocumentID, Input.DocumentType, Input.CompanyCode, Input.UserCode, Input.ClientIP, Input.FrontendIP, Input.BackendIP, Input.TSProvider, Input.StartDate, Input.EndDate, Input.Succeeded, Input.Failed, Input.WithEventTypeOnly, Input.StartIdx, Input.EndIdx, Input.OrderParam);
        }
    }
}
