/*
 * Holds the PlatformExternalItemIntegrationErrors record returned by the repository's GetById as
 * the transaction result.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	public class PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public PlatformExternalItemIntegrationErrors QueryResult { get; set; }
	}
}
