/*
 * Result of the language management initialisation. The generated transaction sets MatchingResult,
 * BaseStates, SelectedFolder and ExtraFolders. The search criteria, paging, display flags and
 * custom query members remain null after it, for later steps to fill.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Rows from the indexed language search. The concrete transaction post-processes them with
        /// LanguageSearchHelper.FillFlagURIColumn.
        /// </summary>
        public CustomList<LanguageIndexedSearchQueryResultSet> MatchingResult {get;set;}
        
        public LanguageIndexedSearchQueryParameters SearchCriteria {get;set;}
        
        public bool? DisplayAdvancedParams {get;set;}
        
        public bool? SearchExecuted {get;set;}
        
        public int? PageNumber {get;set;}
        
        public int? StartIndex {get;set;}
        
        public int? EndIndex {get;set;}
        
        public int? CurrentPagingStyle {get;set;}
        
        public bool? CustomSearchMode {get;set;}
        
        /// <summary>
        /// Set only when the perspective is one of the four known names; Name, Label and FolderCode
        /// all equal that name.
        /// </summary>
        public Folder SelectedFolder {get;set;}
        
        public CustomList<BaseStateEnum> BaseStates {get;set;}
        
        /// <summary>
        /// Folders found for the logged user, login company and controller screen.
        /// </summary>
        public CustomList<Folder> ExtraFolders {get;set;}
        
        public CustomList<QueryResultRow> CustomQueryResult {get;set;}
        
        public CustomList<QueryResultColumn> CustomQueryColumns {get;set;}
        
        
    }
    
    public class InitLanguageManagementModelBusinessTransactionOuput : InitLanguageManagementModelBusinessTransactionOuputGenerated
    {
    }
}
