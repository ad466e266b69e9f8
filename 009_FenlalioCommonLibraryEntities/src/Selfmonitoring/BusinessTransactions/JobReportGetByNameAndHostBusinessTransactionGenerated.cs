/*
 * Finds a JobReport by job name and host name as a business transaction. The caller sets
 * Input.JobName, Input.HostName and Input.GetAuditFields. ExecuteInternal passes all three in that
 * order to JobReport.Repository.JobReportGetByNameAndHost and stores the single entity it returns
 * in a new Output.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public abstract class JobReportGetByNameAndHostBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Uses the fixed name CommonLibrary.Selfmonitoring.JobReportGetByNameAndHost and a false
        /// billable flag.
        /// </summary>
        public JobReportGetByNameAndHostBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Selfmonitoring.JobReportGetByNameAndHost", applicationInfo, sessionInfo, processInfo, false)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }

        public JobReportGetByNameAndHostBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        } 

        public JobReportGetByNameAndHostBusinessTransactionInput Input { get; set; }
        public JobReportGetByNameAndHostBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// No check is made on the two strings here, so null or empty names reach the repository
        /// unchanged; an unset Input throws NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new JobReportGetByNameAndHostBusinessTransactionOuput();

            Output.QueryResult = JobReport.Repository.JobReportGetByNameAndHost(Input.JobName, Input.HostName, Input.GetAuditFields);
        }
    }
}
