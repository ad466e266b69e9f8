/*
 * Output type for the subscription get-by-id transaction, adding nothing to its generated base.
 */
namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertEventSubscriptionGetByIdBusinessTransactionOuput : AlertEventSubscriptionGetByIdBusinessTransactionOuputGenerated 
	{
		// ----------------------------------------------------------------------------------
	}
} 
