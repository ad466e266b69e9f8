/*
 * Extension point for the integration-errors get-by-id input; all its fields are inherited.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	public class PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionInput : PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionInputGenerated
	{
	}
}
