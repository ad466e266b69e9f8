/*
 * Runs a JobLog search as a business transaction. The caller sets Input.QueryParameters, and
 * ExecuteInternal passes them to JobLog.Repository.JobLogSearchQuery and stores the returned list
 * in a fresh Output. The filter is defined entirely by JobLogSearchQueryQueryParameters, and this
 * class adds no checks of its own.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public abstract class JobLogSearchQueryBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Uses the fixed name CommonLibrary.Selfmonitoring.JobLogSearchQuery and a false billable
        /// flag.
        /// </summary>
        public JobLogSearchQueryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Selfmonitoring.JobLogSearchQuery", applicationInfo, sessionInfo, processInfo, false)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }

        public JobLogSearchQueryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        } 

        public JobLogSearchQueryBusinessTransactionInput Input { get; set; }
        public JobLogSearchQueryBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input is dereferenced directly, so an unset Input throws before the repository is
        /// called; each run replaces Output rather than adding to it.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new JobLogSearchQueryBusinessTransactionOuput();

            Output.QueryResult = JobLog.Repository.JobLogSearchQuery(Input.QueryParameters);
        }
    }
}
