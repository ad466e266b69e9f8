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
	/// Created and updated CreditQueueResourceConfiguration records; each list is null unless its
	/// input had items.
	/// </summary>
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
