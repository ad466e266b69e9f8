using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Generated custom business transaction <see cref="HomePageAlertDismissGetById"/> output.
    /// </summary>
    public class HomePageAlertDismissGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds whatever GetById returns for the requested Id; callers should not assume it is
        /// non-null.
        /// </summary>
        public HomePageAlertDismiss QueryResult { get; set; }
    }

    /// <summary>
    /// Custom business transaction <see cref="HomePageAlertDismissGetById"/> output.
    /// </summary>
    public class HomePageAlertDismissGetByIdBusinessTransactionOuput : HomePageAlertDismissGetByIdBusinessTransactionOuputGenerated
    {
    }
}
