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
	/// Created and updated DynamicItem records; null when no input of that kind.
	/// </summary>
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
