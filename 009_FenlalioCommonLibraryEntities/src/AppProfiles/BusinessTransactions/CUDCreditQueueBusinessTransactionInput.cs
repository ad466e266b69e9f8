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
	/// Input for a CreditQueue batch; null and empty lists are both skipped.
	/// </summary>
	public class CUDCreditQueueBusinessTransactionInputGenerated
	{
		public CustomList<CreditQueue> EntitiesToCreate { get; set; }

		public CustomList<CreditQueue> EntitiesToUpdate { get; set; }

		/// <summary>
		/// Ids of CreditQueue records to remove.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }

	}

	public class CUDCreditQueueBusinessTransactionInput : CUDCreditQueueBusinessTransactionInputGenerated
	{
		public CUDCreditQueueBusinessTransactionInput() : base() { }
	}
}
