using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the result of transaction CUDAlertEventSubscription.
    /// </summary>
    public class CUDAlertEventSubscriptionBusinessTransactionOuput : CUDAlertEventSubscriptionBusinessTransactionOuputGenerated
    {
    }
}
