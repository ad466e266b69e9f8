/*
 * Result of the language bulk-action init. The generated ExecuteInternal sets MatchingResult and
 * BaseStates, and the concrete transaction then fills the flag URI column of MatchingResult. The
 * criteria, paging, folder, custom-query and LanguagesSelected members are not assigned by the
 * shown transactions.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageManagementBulkActionModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Rows from the language indexed search, filtered by the bulk action's state and ordered
        /// by newest version date. The flag URI column is filled after the search.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<LanguageIndexedSearchQueryResultSet> MatchingResult { get; set; }

        public LanguageIndexedSearchQueryParameters SearchCriteria { get; set; }

        public bool? DisplayAdvancedParams { get; set; }

        public bool? SearchExecuted { get; set; }

        public int? PageNumber { get; set; }

        public int? StartIndex { get; set; }

        public int? EndIndex { get; set; }

        public int? CurrentPagingStyle { get; set; }

        public bool? CustomSearchMode { get; set; }

        public Fenlalio.CommonLibrary.Entities.Common.Folder SelectedFolder { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum> BaseStates { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Folder> ExtraFolders { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow> CustomQueryResult { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> CustomQueryColumns { get; set; }

        /// <summary>
        /// Not set by the shown transactions, so it starts out null.
        /// </summary>
        public CustomList<long> LanguagesSelected { get; set; }
    }

    public class InitLanguageManagementBulkActionModelBusinessTransactionOuput : InitLanguageManagementBulkActionModelBusinessTransactionOuputGenerated
    {
 

    }
}
