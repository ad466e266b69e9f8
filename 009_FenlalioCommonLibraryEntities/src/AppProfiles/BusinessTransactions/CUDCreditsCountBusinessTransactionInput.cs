/*
 * Input for the CreditsCount create-update-delete transaction: entities to insert, entities to
 * change and long ids to delete. A null or empty list tells the transaction to skip that kind of
 * change.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDCreditsCountBusinessTransactionInputGenerated
	{
		public CustomList<CreditsCount> EntitiesToCreate { get; set; }

		public CustomList<CreditsCount> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}

	public class CUDCreditsCountBusinessTransactionInput : CUDCreditsCountBusinessTransactionInputGenerated
	{
		public CUDCreditsCountBusinessTransactionInput() : base() { }
	}
}
