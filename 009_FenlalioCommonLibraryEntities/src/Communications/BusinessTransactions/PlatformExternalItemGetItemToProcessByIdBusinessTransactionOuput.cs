/*
 * Extension point for the item-to-process output; the result field is inherited.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	public class PlatformExternalItemGetItemToProcessByIdBusinessTransactionOuput : PlatformExternalItemGetItemToProcessByIdBusinessTransactionOuputGenerated
	{
	}
}
