/*
 * Empty subclass used as the get-by-id transaction's Input type.
 */
namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class BusinessCardGetByIdBusinessTransactionInput : BusinessCardGetByIdBusinessTransactionInputGenerated
	{
	}
}
