/*
 * Holds the PlatformExternalItem returned by the repository's GetById, on top of the standard
 * BusinessTransactionOutput.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	public class PlatformExternalItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public PlatformExternalItem QueryResult { get; set; }
	}
}
