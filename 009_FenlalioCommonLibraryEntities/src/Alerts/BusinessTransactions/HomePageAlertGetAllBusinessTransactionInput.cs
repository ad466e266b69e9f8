using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Generated custom business transaction <see cref="HomePageAlertGetAll"/> input.
    /// </summary>
    public class HomePageAlertGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The only input; it is passed through unchanged, null included, to decide whether audit
        /// fields are loaded.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Custom business transaction <see cref="HomePageAlertGetAll"/> input.
    /// </summary>
    public class HomePageAlertGetAllBusinessTransactionInput : HomePageAlertGetAllBusinessTransactionInputGenerated
    {
    }
}
