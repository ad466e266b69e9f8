/*
 * Holds the data a bulk-action management screen for horizontal languages is built from. This
 * covers search results and the criteria behind them, paging, display flags, the chosen and extra
 * folders, base states, a column/row result for custom queries, and the ids of selected languages.
 * SearchCriteria has the same type as InitialSearchParameters on the matching input. Every value
 * type is nullable, so an unset flag or page number stays distinct from false or zero.
 */
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated Class of type Business Transaction: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    /// <param name="Input">Input of Fenlalio data type: InitHorizontalLanguageManagementBulkActionModelBusinessTransactionInput</param>
    /// <param name="Output">Output of Fenlalio data type: InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuput</param>
    /// </summary>
    public class InitHorizontalLanguageManagementBulkActionModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<HorizontalLanguageIndexedSearchQueryResultSet> MatchingResult { get; set; }
        public HorizontalLanguageIndexedSearchQueryParameters SearchCriteria { get; set; }
        public bool? DisplayAdvancedParams { get; set; }
        public bool? SearchExecuted { get; set; }
        public int? PageNumber { get; set; }
        public int? StartIndex { get; set; }
        public int? EndIndex { get; set; }
        public int? CurrentPagingStyle { get; set; }
        public bool? CustomSearchMode { get; set; }
        public Fenlalio.CommonLibrary.Entities.Common.Folder SelectedFolder { get; set; }
        public CustomList<BaseStateEnum> BaseStates { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.Common.Folder> ExtraFolders { get; set; }
        public CustomList<QueryResultRow> CustomQueryResult { get; set; }
        public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }
        /// <summary>
        /// Holds ids of type long, the same type the display and edit inputs use for
        /// HorizontalLanguageId.
        /// </summary>
        public CustomList<long> HorizontalLanguagesSelected { get; set; }
    }
}
