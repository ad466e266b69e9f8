/*
 * Output of the CreditQueueResourceConfiguration create-update-delete transaction, built on
 * BusinessTransactionOutput. The transaction fills CreatedEntities and UpdatedEntities from the
 * matching input lists after saving and leaves them null when that input was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDCreditQueueResourceConfigurationBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

		public CustomList<CreditQueueResourceConfiguration> CreatedEntities { get; set; }

		public CustomList<CreditQueueResourceConfiguration> UpdatedEntities { get; set; }
	}

	public class CUDCreditQueueResourceConfigurationBusinessTransactionOuput : CUDCreditQueueResourceConfigurationBusinessTransactionOuputGenerated
	{
		public CUDCreditQueueResourceConfigurationBusinessTransactionOuput() : base() { }
	}
}
