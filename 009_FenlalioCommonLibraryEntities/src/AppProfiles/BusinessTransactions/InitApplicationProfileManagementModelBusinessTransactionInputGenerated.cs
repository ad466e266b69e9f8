/*
 * Request for the management screen's initial load: PerpectiveName chooses the sort order and
 * selected folder, LoggedUserCode and ControllerScreenCode select the extra folders, and null
 * InitialSearchParameters means default paging.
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
	public partial class InitApplicationProfileManagementModelBusinessTransactionInputGenerated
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
