/*
 * Model returned for the bulk-action screen, holding search results, paging and folder state,
 * custom-query rows and columns, import errors and administrative-mode settings. The bulk-action
 * transaction's ExecuteInternal fills only MatchingResult, so the other properties stay null
 * unless something else sets them.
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
	public partial class InitApplicationProfileManagementBulkActionModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Rows from ApplicationUserProfileSearch, run with the parameters after the paging
		/// defaults and ordering were applied.
		/// </summary>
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

		public Folder SelectedFolder
		{
			get; set;
		}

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

		/// <summary>
		/// Ids of the profiles picked for the bulk action; this list is what sets this model apart
		/// from the management screen's model.
		/// </summary>
		public CustomList<long> ApplicationUserProfilesSelected
		{
			get; set;
		}
	}
}
