/*
 * Holds one JobReport rather than a list, matching the single entity returned by
 * JobReport.Repository.JobReportGetByNameAndHost; a new instance is made for each run.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportGetByNameAndHostBusinessTransactionOuput : JobReportGetByNameAndHostBusinessTransactionOuputGenerated
    {
    }

    public class JobReportGetByNameAndHostBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public JobReport QueryResult { get; set; }
    }
}
