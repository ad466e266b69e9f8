
/*
 * Input type for the subscription get-by-id transaction; it adds no members.
 */
namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertEventSubscriptionGetByIdBusinessTransactionInput : AlertEventSubscriptionGetByIdBusinessTransactionInputGenerated 
	{
	} 
}
