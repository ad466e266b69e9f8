/*
 * Output of the DynamicItem create-update-delete transaction on top of BusinessTransactionOutput.
 * Each list mirrors its input after saving and is null when nothing of that kind was requested.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public class CUDDynamicItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{

		public CustomList<DynamicItem> CreatedEntities { get; set; }

		public CustomList<DynamicItem> UpdatedEntities { get; set; }
	}

	public class CUDDynamicItemBusinessTransactionOuput : CUDDynamicItemBusinessTransactionOuputGenerated
	{
		public CUDDynamicItemBusinessTransactionOuput() : base() { }
	}
}
