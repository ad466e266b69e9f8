/*
 * Output type for the alert event subscription destination get-all transaction; it adds no members
 * to its generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertEventSubscriptionDestinationGetAllBusinessTransactionOuput : AlertEventSubscriptionDestinationGetAllBusinessTransactionOuputGenerated 
	{
		// ----------------------------------------------------------------------------------
	}
} 
