/*
 * Runs the JobReportSearch4MVCMAN search as a business transaction. The caller sets
 * Input.QueryParameters, and ExecuteInternal passes them to
 * JobReport.Repository.JobReportSearch4MVCMAN and stores the returned rows in a new Output. The
 * rows are JobReportSearch4MVCMANQueryResultSet records, not JobReport entities, which sets this
 * apart from JobReportSearchQuery.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public abstract class JobReportSearch4MVCMANBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Uses the fixed name CommonLibrary.Selfmonitoring.JobReportSearch4MVCMAN and a false
        /// billable flag.
        /// </summary>
        public JobReportSearch4MVCMANBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Selfmonitoring.JobReportSearch4MVCMAN", applicationInfo, sessionInfo, processInfo, false)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }

        public JobReportSearch4MVCMANBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        } 

        public JobReportSearch4MVCMANBusinessTransactionInput Input { get; set; }
        public JobReportSearch4MVCMANBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// An unset Input throws NullReferenceException before any query runs.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new JobReportSearch4MVCMANBusinessTransactionOuput();

            Output.QueryResult = JobReport.Repository.JobReportSearch4MVCMAN(Input.QueryParameters);
        }
    }
}
