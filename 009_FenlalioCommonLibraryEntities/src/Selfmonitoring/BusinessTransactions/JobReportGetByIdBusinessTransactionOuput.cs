/*
 * Receives the single JobReport returned by JobReport.Repository.GetById; the transaction builds a
 * new instance of this output on every execution before assigning QueryResult.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportGetByIdBusinessTransactionOuput : JobReportGetByIdBusinessTransactionOuputGenerated
    {
    }

    public class JobReportGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public JobReport QueryResult { get; set; }
    }
}
