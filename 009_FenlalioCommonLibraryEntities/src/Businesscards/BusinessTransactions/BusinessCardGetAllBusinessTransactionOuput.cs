/*
 * Empty subclass used as the get-all transaction's Output type.
 */
namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class BusinessCardGetAllBusinessTransactionOuput : BusinessCardGetAllBusinessTransactionOuputGenerated
	{
	}
}
