/*
 * Holds the rows of the JobReportSearch4MVCMAN search as a CustomList of
 * JobReportSearch4MVCMANQueryResultSet; QueryResult is set on a fresh instance created by each
 * execution.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportSearch4MVCMANBusinessTransactionOuput : JobReportSearch4MVCMANBusinessTransactionOuputGenerated
    {
    }

    public class JobReportSearch4MVCMANBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<JobReportSearch4MVCMANQueryResultSet> QueryResult { get; set; }
    }
}
