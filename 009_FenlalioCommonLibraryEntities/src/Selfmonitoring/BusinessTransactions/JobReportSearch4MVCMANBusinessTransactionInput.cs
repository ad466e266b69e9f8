/*
 * Wraps the JobReportSearch4MVCMANQueryParameters object that ExecuteInternal forwards unchanged
 * to JobReport.Repository.JobReportSearch4MVCMAN; a null value is forwarded as null.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    public class JobReportSearch4MVCMANBusinessTransactionInput : JobReportSearch4MVCMANBusinessTransactionInputGenerated
    {
    }

    public class JobReportSearch4MVCMANBusinessTransactionInputGenerated
    {
        public JobReportSearch4MVCMANQueryParameters QueryParameters { get; set; }
    }
}
