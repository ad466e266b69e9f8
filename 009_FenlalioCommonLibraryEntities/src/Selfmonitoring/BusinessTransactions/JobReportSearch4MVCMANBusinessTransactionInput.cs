using System.Data.SqlClient;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Authority;
using Fenlalio.CommonLibrary.Authority.Functions;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Map;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
    /// <summary>
    /// Caller-facing input type for the JobReportSearch4MVCMAN query. It adds nothing to the
    /// generated base.
    /// </summary>
    public class JobReportSearch4MVCMANBusinessTransactionInput : JobReportSearch4MVCMANBusinessTransactionInputGenerated
    {
    }

    public class JobReportSearch4MVCMANBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Uses its own parameter type, separate from JobReportSearchQueryQueryParameters.
        /// </summary>
        public JobReportSearch4MVCMANQueryParameters QueryParameters { get; set; }
    }
}
