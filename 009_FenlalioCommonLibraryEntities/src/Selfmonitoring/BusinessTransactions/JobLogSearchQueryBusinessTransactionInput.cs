/*
 * Wraps the JobLogSearchQueryQueryParameters object that the search transaction hands to
 * JobLog.Repository.JobLogSearchQuery; a null QueryParameters is passed along as null.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobLogSearchQueryBusinessTransactionInput : JobLogSearchQueryBusinessTransactionInputGenerated
    {
    }

    public class JobLogSearchQueryBusinessTransactionInputGenerated
    {
        public JobLogSearchQueryQueryParameters QueryParameters { get; set; }
    }
}
