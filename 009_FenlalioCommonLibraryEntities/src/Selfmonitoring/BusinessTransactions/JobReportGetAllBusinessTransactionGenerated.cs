/*
 * Loads every JobReport as a business transaction. The caller sets Input.GetAuditFields, and
 * ExecuteInternal stores the list from JobReport.Repository.GetAll in a new Output. No id or
 * filter is involved, so the audit flag is the only input that reaches the repository.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public abstract class JobReportGetAllBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Uses the fixed name CommonLibrary.Selfmonitoring.JobReportGetAll and a false billable
        /// flag.
        /// </summary>
        public JobReportGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Selfmonitoring.JobReportGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }

        public JobReportGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        } 

        public JobReportGetAllBusinessTransactionInput Input { get; set; }
        public JobReportGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned first, since a null Input throws NullReferenceException when
        /// GetAuditFields is read here.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new JobReportGetAllBusinessTransactionOuput();

            Output.QueryResult = JobReport.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
