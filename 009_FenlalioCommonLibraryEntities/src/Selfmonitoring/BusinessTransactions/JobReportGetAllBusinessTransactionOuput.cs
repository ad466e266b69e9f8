/*
 * Receives the JobReport list from JobReport.Repository.GetAll; a new instance is created on each
 * execution, so a previous run's result is not kept.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportGetAllBusinessTransactionOuput : JobReportGetAllBusinessTransactionOuputGenerated
    {
    }

    public class JobReportGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<JobReport> QueryResult { get; set; }
    }
}
