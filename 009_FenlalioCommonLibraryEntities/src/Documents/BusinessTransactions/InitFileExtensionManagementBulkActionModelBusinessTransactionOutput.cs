/*
 * Output of the file-extension bulk-action initialisation: the search result, paging and search
 * state, folders, custom query data and selected ids. The transaction shown fills only
 * MatchingResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated


    /// <summary>
    /// Derives from BusinessTransactionOutput, adding the grid and selection state for the
    /// bulk-action screen.
    /// </summary>
    public class InitFileExtensionManagementBulkActionModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Set from FileExtensionSearch with the paging and VersionDateDESC order prepared on the
        /// input.
        /// </summary>
        public CustomList<FileExtensionSearchQueryResultSet> MatchingResult { get; set; }
        public FileExtensionSearchQueryParameters SearchCriteria { get; set; }
        /// <summary>
        /// The nullable flags and indexes start null, so "not set" stays distinct from false or 0.
        /// </summary>
        public bool? DisplayAdvancedParams { get; set; } = null;
        public bool? SearchExecuted { get; set; } = null;
        public int? PageNumber { get; set; } = null;
        public int? StartIndex { get; set; } = null;
        public int? EndIndex { get; set; } = null;
        public int? CurrentPagingStyle { get; set; } = null;
        public bool? CustomSearchMode { get; set; } = null;
        public Fenlalio.CommonLibrary.Entities.Common.Folder SelectedFolder { get; set; } = null;
        public CustomList<Fenlalio.CommonLibrary.Entities.Common.Folder> ExtraFolders { get; set; } = null;
        public CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow> CustomQueryResult { get; set; } = null;
        public CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> CustomQueryColumns { get; set; } = null;
        /// <summary>
        /// Ids chosen for the bulk action; null until something assigns them, since the init
        /// transaction leaves it unset.
        /// </summary>
        public CustomList<long> FileExtensionsSelected { get; set; } = null; 
				
    }
    #endregion

    public class InitFileExtensionManagementBulkActionModelBusinessTransactionOuput : InitFileExtensionManagementBulkActionModelBusinessTransactionOuputGenerated
    {
    
	
	

    }
}
