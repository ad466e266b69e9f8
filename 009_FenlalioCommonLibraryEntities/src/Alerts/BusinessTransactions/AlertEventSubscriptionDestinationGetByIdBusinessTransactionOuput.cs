/*
 * Output type for the destination get-by-id transaction; it adds no members to its generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertEventSubscriptionDestinationGetByIdBusinessTransactionOuput : AlertEventSubscriptionDestinationGetByIdBusinessTransactionOuputGenerated 
	{
		// ----------------------------------------------------------------------------------
	}
} 
