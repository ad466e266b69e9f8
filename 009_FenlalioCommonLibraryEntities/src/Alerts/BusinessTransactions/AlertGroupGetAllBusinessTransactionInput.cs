/*
 * Input type for the alert group get-all transaction; it has no members.
 */
namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions 
{ 
	public class AlertGroupGetAllBusinessTransactionInput : AlertGroupGetAllBusinessTransactionInputGenerated 
	{
	} 
}
