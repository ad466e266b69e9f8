/*
 * Describes what the CreditQueueEntry create-update-delete transaction should change: new
 * entities, changed entities and the long ids of entities to delete. A null or empty list means
 * that kind of change is skipped.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDCreditQueueEntryBusinessTransactionInputGenerated
	{
		public CustomList<CreditQueueEntry> EntitiesToCreate { get; set; }

		public CustomList<CreditQueueEntry> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}

	public class CUDCreditQueueEntryBusinessTransactionInput : CUDCreditQueueEntryBusinessTransactionInputGenerated
	{
		public CUDCreditQueueEntryBusinessTransactionInput() : base() { }
	}
}
