/*
 * Input for the CreditQueueResourceConfiguration create-update-delete transaction. It lists
 * entities to insert, entities to change and the long ids of entities to remove, and the
 * transaction ignores any list that is null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDCreditQueueResourceConfigurationBusinessTransactionInputGenerated
	{
		public CustomList<CreditQueueResourceConfiguration> EntitiesToCreate { get; set; }

		public CustomList<CreditQueueResourceConfiguration> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}

	public class CUDCreditQueueResourceConfigurationBusinessTransactionInput : CUDCreditQueueResourceConfigurationBusinessTransactionInputGenerated
	{
		public CUDCreditQueueResourceConfigurationBusinessTransactionInput() : base() { }
	}
}
