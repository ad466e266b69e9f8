/*
 * Carries the id and optional audit flag of a JobReport lookup; both are passed straight to
 * JobReport.Repository.GetById.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportGetByIdBusinessTransactionInput : JobReportGetByIdBusinessTransactionInputGenerated
    {
    }

    public class JobReportGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Stays 0 if never set, and that 0 is sent to the repository as is.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }
}
