/*
 * Supplies the JobReport-specific parts of the generic bulk index data transaction. It returns the
 * object type, package, scope and search visibility as fixed values, and provides a loader that
 * fetches JobReport entities by id. The generic base
 * BaseGetBulkIndexDataBusinessTransaction<JobReport> provides Input, whose Ids the loader reads.
 * Unlike the other generated transactions here, this class is not abstract.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<JobReport>
    {

        /// <summary>
        /// Uses the fixed name CommonLibrary.Selfmonitoring.JobReportGetBulkIndexData and a false
        /// billable flag.
        /// </summary>
        public JobReportGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Selfmonitoring.JobReportGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }

        public JobReportGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Do Not Change
            SetEventInfo(); // Don’t Remove
        }

        protected override string GetObjectType()
        {
            return "JobReport";
        }
        protected override string GetPackage()
        {
            return "Selfmonitoring";
        }
        protected override string GetScope()
        {
            return "JobReport";
        }
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
        }
        /// <summary>
        /// Reads the ids from the inherited Input.Ids, wraps them in an EntityIdListDataRecord and
        /// asks JobReport.Repository.GetByIds for the matching entities, passing true as its second
        /// argument.
        /// </summary>
        protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            return JobReport.Repository.GetByIds(new EntityIdListDataRecord(Input.Ids), true);
        }
    }
}
