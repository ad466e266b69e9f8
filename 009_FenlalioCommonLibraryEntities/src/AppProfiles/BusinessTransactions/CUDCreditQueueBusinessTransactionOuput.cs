/*
 * Holds the result of the CreditQueue create-update-delete transaction on top of
 * BusinessTransactionOutput. Each list is filled from its input list after saving and stays null
 * when that input was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDCreditQueueBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

		public CustomList<CreditQueue> CreatedEntities { get; set; }

		public CustomList<CreditQueue> UpdatedEntities { get; set; }
	}

	public class CUDCreditQueueBusinessTransactionOuput : CUDCreditQueueBusinessTransactionOuputGenerated
	{
		public CUDCreditQueueBusinessTransactionOuput() : base() { }
	}
}
