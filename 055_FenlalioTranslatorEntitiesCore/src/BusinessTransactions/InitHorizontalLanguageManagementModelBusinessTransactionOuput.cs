/*
 * Holds the result of the horizontal-language management init. The shown ExecuteInternal fills
 * MatchingResult, BaseStates and ExtraFolders on every run, and SelectedFolder only for a
 * recognised perspective. The paging, search-mode, criteria and custom-query members are not
 * assigned by that method, so they stay null unless other code sets them.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitHorizontalLanguageManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds the rows of the indexed search run with Input.InitialSearchParameters, limited to
        /// that parameter set's StartIdx and EndIdx range.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<HorizontalLanguageIndexedSearchQueryResultSet> MatchingResult { get; set; }

        public HorizontalLanguageIndexedSearchQueryParameters SearchCriteria { get; set; }

        public bool? DisplayAdvancedParams { get; set; }

        public bool? SearchExecuted { get; set; }

        public int? PageNumber { get; set; }

        public int? StartIndex { get; set; }

        public int? EndIndex { get; set; }

        public int? CurrentPagingStyle { get; set; }

        public bool? CustomSearchMode { get; set; }
 /// <summary>
 /// Null unless the perspective is "LastModifiedHorizontalLanguages" or "AllHorizontalLanguages".
 /// </summary>
 public Fenlalio.CommonLibrary.Entities.Common.Folder SelectedFolder { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum> BaseStates { get; set; }

        /// <summary>
        /// Folders returned for the logged user, the login company and the controller screen.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Folder> ExtraFolders { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow> CustomQueryResult { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> CustomQueryColumns { get; set; }
 	   }

    public class InitHorizontalLanguageManagementModelBusinessTransactionOuput : InitHorizontalLanguageManagementModelBusinessTransactionOuputGenerated
    {
 

    }
}
