/*
 * Runs a JobReport search as a business transaction. The caller sets Input.QueryParameters, and
 * ExecuteInternal hands them to JobReport.Repository.JobReportSearchQuery and stores the returned
 * JobReport list in a new Output. Filtering is defined wholly by
 * JobReportSearchQueryQueryParameters, and this class adds no checks.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public abstract class JobReportSearchQueryBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Uses the fixed name CommonLibrary.Selfmonitoring.JobReportSearchQuery and a false
        /// billable flag.
        /// </summary>
        public JobReportSearchQueryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Selfmonitoring.JobReportSearchQuery", applicationInfo, sessionInfo, processInfo, false)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }

        public JobReportSearchQueryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        } 

        public JobReportSearchQueryBusinessTransactionInput Input { get; set; }
        public JobReportSearchQueryBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input is read without a null check, and each run replaces Output rather than adding to
        /// it.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new JobReportSearchQueryBusinessTransactionOuput();

            Output.QueryResult = JobReport.Repository.JobReportSearchQuery(Input.QueryParameters);
        }
    }
}
