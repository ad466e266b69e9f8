/*
 * Request for the bulk-action screen's initial load. InitialSearchParameters may be null, in which
 * case the transaction creates default paging. Its order field is always overwritten to newest
 * version first.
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
	public partial class InitApplicationProfileManagementBulkActionModelBusinessTransactionInputGenerated
	{
		public ApplicationUserProfileSearchQueryParameters InitialSearchParameters
		{
			get; set;
		}

		public string PerpectiveName
		{
			get; set;
		}

		public string LoggedUserCode
		{
			get; set;
		}

		public string ControllerScreenCode
		{
			get; set;
		}

		public string ControllerInitActionName
		{
			get; set;
		}
	}
}
