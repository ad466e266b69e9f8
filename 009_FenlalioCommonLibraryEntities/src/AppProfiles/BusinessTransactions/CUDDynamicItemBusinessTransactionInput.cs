/*
 * Input for the DynamicItem create-update-delete transaction: entities to insert, entities to
 * change and long ids to remove. The transaction skips any list that is null or has no items.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDDynamicItemBusinessTransactionInputGenerated
	{
		public CustomList<DynamicItem> EntitiesToCreate { get; set; }

		public CustomList<DynamicItem> EntitiesToUpdate { get; set; }

		public CustomList<long> EntitiesToDelete { get; set; }

	}

	public class CUDDynamicItemBusinessTransactionInput : CUDDynamicItemBusinessTransactionInputGenerated
	{
		public CUDDynamicItemBusinessTransactionInput() : base() { }
	}
}
