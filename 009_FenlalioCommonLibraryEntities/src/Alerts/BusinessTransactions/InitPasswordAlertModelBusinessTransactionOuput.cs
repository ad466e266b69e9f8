using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Generated custom business transaction <see cref="InitPasswordAlertModel"/> output.
    /// </summary>
    public class InitPasswordAlertModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// PasswordExpirationNotification: RedirectUrl (System.String)
        /// </summary>
        public string RedirectUrl { get; set; }

        /// <summary>
        /// PasswordExpirationNotification: DaysLeft (System.Nullable&lt;System.Int32&gt;)
        /// </summary>
        public int? DaysLeft { get; set; }
    }

    /// <summary>
    /// Custom business transaction <see cref="InitPasswordAlertModel"/> output.
    /// </summary>
    public class InitPasswordAlertModelBusinessTransactionOuput : InitPasswordAlertModelBusinessTransactionOuputGenerated
    {
    }
}
