/*
 * Reports the CreditQueueEntry entities the transaction created and updated, next to the base
 * BusinessTransactionOutput data. A list is null when nothing of that kind was requested, and
 * deletions are not reported.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDCreditQueueEntryBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

		public CustomList<CreditQueueEntry> CreatedEntities { get; set; }

		public CustomList<CreditQueueEntry> UpdatedEntities { get; set; }
	}

	public class CUDCreditQueueEntryBusinessTransactionOuput : CUDCreditQueueEntryBusinessTransactionOuputGenerated
	{
		public CUDCreditQueueEntryBusinessTransactionOuput() : base() { }
	}
}
