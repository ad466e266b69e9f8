namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
	/// <summary>
	/// Empty subclass of the generated input; it adds no members of its own.
	/// </summary>
	public class AlertEventSubscriptionDestinationGetAllBusinessTransactionInput : AlertEventSubscriptionDestinationGetAllBusinessTransactionInputGenerated
	{
	}
}
