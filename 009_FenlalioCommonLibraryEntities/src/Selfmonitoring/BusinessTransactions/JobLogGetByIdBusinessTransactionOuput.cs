/*
 * Holds the result of a JobLog lookup by id; ExecuteInternal creates a new instance on each run
 * and sets QueryResult to whatever GetById returns.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobLogGetByIdBusinessTransactionOuput : JobLogGetByIdBusinessTransactionOuputGenerated
    {
    }

    public class JobLogGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public JobLog QueryResult { get; set; }
    }
}
