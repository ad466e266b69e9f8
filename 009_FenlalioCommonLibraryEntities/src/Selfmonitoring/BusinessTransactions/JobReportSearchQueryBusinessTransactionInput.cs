/*
 * Wraps the JobReportSearchQueryQueryParameters passed to
 * JobReport.Repository.JobReportSearchQuery; the value reaches the repository unchanged, null
 * included.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportSearchQueryBusinessTransactionInput : JobReportSearchQueryBusinessTransactionInputGenerated
    {
    }

    public class JobReportSearchQueryBusinessTransactionInputGenerated
    {
        public JobReportSearchQueryQueryParameters QueryParameters { get; set; }
    }
}
