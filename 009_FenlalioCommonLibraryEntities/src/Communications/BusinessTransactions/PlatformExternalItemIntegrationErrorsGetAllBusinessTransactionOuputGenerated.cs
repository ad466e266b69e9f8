/*
 * Holds the CustomList of PlatformExternalItemIntegrationErrors returned by the repository's
 * GetAll as the transaction result.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	public class PlatformExternalItemIntegrationErrorsGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<PlatformExternalItemIntegrationErrors> QueryResult { get; set; }
	}
}
