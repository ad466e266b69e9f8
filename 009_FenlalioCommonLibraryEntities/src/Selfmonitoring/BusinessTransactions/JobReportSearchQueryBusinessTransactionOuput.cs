/*
 * Receives the JobReport list from JobReport.Repository.JobReportSearchQuery; the entity type
 * matches the JobReportGetAll output, but the contents depend on the search parameters.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportSearchQueryBusinessTransactionOuput : JobReportSearchQueryBusinessTransactionOuputGenerated
    {
    }

    public class JobReportSearchQueryBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<JobReport> QueryResult { get; set; }
    }
}
