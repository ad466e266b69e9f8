
/*
 * Input type for the destination get-by-id transaction; it declares no members of its own.
 */
namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertEventSubscriptionDestinationGetByIdBusinessTransactionInput : AlertEventSubscriptionDestinationGetByIdBusinessTransactionInputGenerated 
	{
	} 
}
