/*
 * Extension point for the integration-errors get-all input; its flag is inherited.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	public class PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionInput : PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionInputGenerated
	{
	}
}
