/*
 * Holds the PlatformExternalItemItemToProcess returned by the repository's GetItemToProcessById as
 * the transaction result.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	public class PlatformExternalItemGetItemToProcessByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public PlatformExternalItemItemToProcess QueryResult { get; set; }
	}
}
