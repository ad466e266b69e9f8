/*
 * Holds the input for the CreditQueue create-update-delete transaction: entities to insert,
 * entities to change and long ids of rows to remove. Any of the three may be null or empty, and
 * the transaction then skips that part.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDCreditQueueBusinessTransactionInputGenerated
	{
		public CustomList<CreditQueue> EntitiesToCreate { get; set; }

		public CustomList<CreditQueue> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}

	public class CUDCreditQueueBusinessTransactionInput : CUDCreditQueueBusinessTransactionInputGenerated
	{
		public CUDCreditQueueBusinessTransactionInput() : base() { }
	}
}
