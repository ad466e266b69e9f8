/*
 * Extension point for the item-to-process input; the id field is inherited.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	public class PlatformExternalItemGetItemToProcessByIdBusinessTransactionInput : PlatformExternalItemGetItemToProcessByIdBusinessTransactionInputGenerated
	{
	}
}
