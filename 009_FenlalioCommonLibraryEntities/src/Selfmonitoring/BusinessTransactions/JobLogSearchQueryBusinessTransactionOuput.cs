/*
 * Receives the list of JobLog entities returned by the search repository call; QueryResult is
 * assigned once per execution on a newly created output object.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobLogSearchQueryBusinessTransactionOuput : JobLogSearchQueryBusinessTransactionOuputGenerated
    {
    }

    public class JobLogSearchQueryBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<JobLog> QueryResult { get; set; }
    }
}
