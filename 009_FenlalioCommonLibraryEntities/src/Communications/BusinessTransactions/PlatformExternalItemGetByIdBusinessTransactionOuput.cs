/*
 * Extension point for the get-by-id output; its result field is inherited.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	public class PlatformExternalItemGetByIdBusinessTransactionOuput : PlatformExternalItemGetByIdBusinessTransactionOuputGenerated
	{
	}
}
