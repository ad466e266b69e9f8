using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Generated custom business transaction <see cref="HomePageAlertGetAll"/> output.
    /// </summary>
    public class HomePageAlertGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds the repository's full alert list; an empty list means no alerts exist.
        /// </summary>
        public CustomList<HomePageAlert> QueryResult { get; set; }
    }

    /// <summary>
    /// Custom business transaction <see cref="HomePageAlertGetAll"/> output.
    /// </summary>
    public class HomePageAlertGetAllBusinessTransactionOuput : HomePageAlertGetAllBusinessTransactionOuputGenerated
    {
    }
}
