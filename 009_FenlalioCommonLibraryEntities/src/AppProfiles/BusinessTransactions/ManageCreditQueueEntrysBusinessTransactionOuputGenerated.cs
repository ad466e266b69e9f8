using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
    /// Class that represents the Output of the BusinessTransaction
	/// </summary>
	public partial class ManageCreditQueueEntrysBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Set only when OnlyPointActivityDetails is true. Otherwise it is null.
		/// </summary>
		public CustomList<CreditQueueEntry> NotProcessed
		{
			get; set;
		}
	}
}
