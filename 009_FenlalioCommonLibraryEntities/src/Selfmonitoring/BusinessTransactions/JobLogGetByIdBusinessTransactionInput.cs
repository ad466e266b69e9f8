/*
 * Carries the arguments of a JobLog lookup by id; ExecuteInternal forwards both values unchanged
 * to JobLog.Repository.GetById.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobLogGetByIdBusinessTransactionInput : JobLogGetByIdBusinessTransactionInputGenerated
    {
    }

    public class JobLogGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 when never assigned, and no check here rejects that value.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }
}
