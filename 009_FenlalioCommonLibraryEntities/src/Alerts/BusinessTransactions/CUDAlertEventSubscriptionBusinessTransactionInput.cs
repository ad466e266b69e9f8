namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the input of transaction CUDAlertEventSubscription.
    /// </summary>
    public class CUDAlertEventSubscriptionBusinessTransactionInput : CUDAlertEventSubscriptionBusinessTransactionInputGenerated
    {
    }
}
