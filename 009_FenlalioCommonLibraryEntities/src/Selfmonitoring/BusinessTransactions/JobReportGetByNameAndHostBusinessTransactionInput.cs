/*
 * Holds the lookup keys of the name-and-host transaction; JobName comes before HostName in the
 * repository call, and GetAuditFields is forwarded unchanged, null included.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportGetByNameAndHostBusinessTransactionInput : JobReportGetByNameAndHostBusinessTransactionInputGenerated
    {
    }

    public class JobReportGetByNameAndHostBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Neither string is trimmed or validated before use.
        /// </summary>
        public string JobName { get; set; }
        public string HostName { get; set; }
        public bool? GetAuditFields { get; set; }
    }
}
