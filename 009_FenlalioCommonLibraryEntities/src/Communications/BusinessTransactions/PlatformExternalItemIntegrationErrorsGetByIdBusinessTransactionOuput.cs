namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Output for the get-error-by-id handler; all fields come from the generated base.
	/// </summary>
	public class PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionOuput : PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionOuputGenerated
	{
	}
}
