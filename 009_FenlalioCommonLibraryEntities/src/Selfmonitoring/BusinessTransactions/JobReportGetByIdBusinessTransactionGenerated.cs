/*
 * Looks up one JobReport by id as a business transaction. The caller sets Input.Id and
 * Input.GetAuditFields, and ExecuteInternal stores the entity from JobReport.Repository.GetById in
 * a newly created Output. Both input values go to the repository unchanged.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public abstract class JobReportGetByIdBusinessTransactionGenerated : BusinessTransaction
    {

        /// <summary>
        /// Uses the fixed name CommonLibrary.Selfmonitoring.JobReportGetById and a false billable
        /// flag.
        /// </summary>
        public JobReportGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Selfmonitoring.JobReportGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }

        public JobReportGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        } 

        public JobReportGetByIdBusinessTransactionInput Input { get; set; }
        public JobReportGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input is dereferenced without a check, so executing before Input is assigned throws
        /// NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new JobReportGetByIdBusinessTransactionOuput();

            Output.QueryResult = JobReport.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
}
