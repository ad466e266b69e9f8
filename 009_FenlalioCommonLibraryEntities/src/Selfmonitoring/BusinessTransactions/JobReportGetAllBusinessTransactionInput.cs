/*
 * Holds the single option of the get-all transaction; GetAuditFields is nullable and is forwarded
 * unchanged, null included, to JobReport.Repository.GetAll.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportGetAllBusinessTransactionInput : JobReportGetAllBusinessTransactionInputGenerated
    {
    }

    public class JobReportGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }
    }
}
