/*
 * Request for the credit-queue transaction. When OnlyPointActivityDetails is true, the entries
 * only get point activity details entered and NotProcessed is filled. When false, they go to
 * ManageCreditEntryList and NotProcessed stays null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
    /// Class that represents the Input of the BusinessTransaction
	/// </summary>
	public partial class ManageCreditQueueEntrysBusinessTransactionInputGenerated
	{
		public CustomList<CreditQueueEntry> CreditQueueEntries
		{
			get; set;
		}

		public bool OnlyPointActivityDetails
		{
			get; set;
		}
	}
}
