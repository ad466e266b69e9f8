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
	/// Created and updated CreditQueue records; a list stays null when its input was null or empty.
	/// </summary>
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
