/*
 * Model returned for the profile management screen, holding search results, paging and folder
 * state, custom-query data, import errors and administrative-mode settings. Its transaction sets
 * MatchingResult and ExtraFolders on every run, and sets SelectedFolder only for the
 * "LastModified" and "All" perspectives. The remaining properties are left null by it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	/// <summary>
    /// Class that represents the Output of the BusinessTransaction
	/// </summary>
	public partial class InitApplicationProfileManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<ApplicationUserProfileSearchQueryResultSet> MatchingResult
		{
			get; set;
		}

		public ApplicationUserProfileSearchQueryParameters SearchCriteria
		{
			get; set;
		}

		public bool? DisplayAdvancedParams
		{
			get; set;
		}

		public bool? SearchExecuted
		{
			get; set;
		}

		public int? PageNumber
		{
			get; set;
		}

		public int? StartIndex
		{
			get; set;
		}

		public int? EndIndex
		{
			get; set;
		}

		public int? CurrentPagingStyle
		{
			get; set;
		}

		public bool? CustomSearchMode
		{
			get; set;
		}

		/// <summary>
		/// Null when PerpectiveName is null or is neither "LastModified" nor "All".
		/// </summary>
		public Folder SelectedFolder
		{
			get; set;
		}

		/// <summary>
		/// Filled from the folder repository for the input's user and screen codes.
		/// </summary>
		public CustomList<Folder> ExtraFolders
		{
			get; set;
		}

		public CustomList<QueryResultRow> CustomQueryResult
		{
			get; set;
		}

		public CustomList<QueryResultColumn> CustomQueryColumns
		{
			get; set;
		}

		public CustomList<ErrorsImport> ErrorsImportAttr
		{
			get; set;
		}

		public bool? AdministrativeModeSelectUserAlso
		{
			get; set;
		}

		public bool? AdministrativeModeParametersFilled
		{
			get; set;
		}

		public string AdministrativeModeSelectedCompanyCode
		{
			get; set;
		}

		public string AdministrativeModeSubmitActionScreenCode
		{
			get; set;
		}

		public string AdministrativeModeSubmitActionName
		{
			get; set;
		}

		public bool? AdministrativeModelFilterCompaniesByMarketCode
		{
			get; set;
		}
	}
}
