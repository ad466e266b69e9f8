using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.BusinessTransaction;
using Fenlalio.CommonLibrary.CompositeContracts;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels.AppProfiles;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.ServiceInterfaces;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
	/// Created and updated CreditQueueEntry records; a list is null when nothing of that kind was
	/// sent.
	/// </summary>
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
