using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Class for InitImpExpConfigManagementBulkActionModel
    /// </summary>
    public class InitImpExpConfigManagementBulkActionModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the matching result.
        /// </summary>
        /// <value>
        /// The matching result.
        /// </value>
        public CustomList<ImpExpConfigSearchQueryResultSet> MatchingResult { get; set; }
        /// <summary>
        /// Gets or sets the search criteria.
        /// </summary>
        /// <value>
        /// The search criteria.
        /// </value>
        public ImpExpConfigSearchQueryParameters SearchCriteria { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [display advanced parameters].
        /// </summary>
        /// <value>
        /// <c>true</c> if [display advanced parameters]; otherwise, <c>false</c>.
        /// </value>
        public bool? DisplayAdvancedParams { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [search executed].
        /// </summary>
        /// <value>
        /// <c>true</c> if [search executed]; otherwise, <c>false</c>.
        /// </value>
        public bool? SearchExecuted { get; set; }
        /// <summary>
        /// Gets or sets the page number.
        /// </summary>
        /// <value>
        /// The page number.
        /// </value>
        public int? PageNumber { get; set; }
        /// <summary>
        /// Gets or sets the start index.
        /// </summary>
        /// <value>
        /// The start index.
        /// </value>
        public int? StartIndex { get; set; }
        /// <summary>
        /// Gets or sets the end index.
        /// </summary>
        /// <value>
        /// The end index.
        /// </value>
        public int? EndIndex { get; set; }
        /// <summary>
        /// Gets or sets the current paging style.
        /// </summary>
        /// <value>
        /// The current paging style.
        /// </value>
        public int? CurrentPagingStyle { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [custom search mode].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [custom search mode]; otherwise, <c>false</c>.
        /// </value>
        public bool? CustomSearchMode { get; set; }
        /// <summary>
        /// Gets or sets the selected folder.
        /// </summary>
        /// <value>
        /// The selected folder.
        /// </value>
        public Folder SelectedFolder { get; set; }
        /// <summary>
        /// Gets or sets the extra folders.
        /// </summary>
        /// <value>
        /// The extra folders.
        /// </value>
        public CustomList<Folder> ExtraFolders { get; set; }
        /// <summary>
        /// Gets or sets the custom query result.
        /// </summary>
        /// <value>
        /// The custom query result.
        /// </value>
        public CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow> CustomQueryResult { get; set; }
        /// <summary>
        /// Gets or sets the custom query columns.
        /// </summary>
        /// <value>
        /// The custom query columns.
        /// </value>
        public CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> CustomQueryColumns { get; set; }
        /// <summary>
        /// Gets or sets the imp exp configs selected.
        /// </summary>
        /// <value>
        /// The imp exp configs selected.
        /// </value>
        public CustomList<long> ImpExpConfigsSelected { get; set; }
    }
}
