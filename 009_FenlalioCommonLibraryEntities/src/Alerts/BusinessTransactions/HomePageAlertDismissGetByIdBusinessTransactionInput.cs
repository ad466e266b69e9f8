using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Generated custom business transaction <see cref="HomePageAlertDismissGetById"/> input.
    /// </summary>
    public class HomePageAlertDismissGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Identification property.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Nullable, so the caller can leave the audit-field choice to the repository's own
        /// handling of null.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Custom business transaction <see cref="HomePageAlertDismissGetById"/> input.
    /// </summary>
    public class HomePageAlertDismissGetByIdBusinessTransactionInput : HomePageAlertDismissGetByIdBusinessTransactionInputGenerated
    {
    }
}
