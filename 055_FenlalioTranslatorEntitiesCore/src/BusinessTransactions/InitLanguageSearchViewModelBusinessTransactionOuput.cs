/*
 * View state for the language search view. The initialiser sets Languages and SelectedItems to
 * empty lists and StartIndex/EndIndex to 1 and 5; the other members stay null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageSearchViewModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Starts empty; no search is run during initialisation.
        /// </summary>
        public CustomList<LanguageSearchQueryQueryResultSet> Languages {get;set;}
        
        public string SelectedItem {get;set;}
        
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public CustomList<string> SelectedItems {get;set;}
        
        public string SearchInputText {get;set;}
        
        public int? StartIndex {get;set;}
        
        public int? EndIndex {get;set;}
        
        public int? PageNumber {get;set;}
        
        public int? CurrentPagingStyle {get;set;}
        
        
    }
    
    public class InitLanguageSearchViewModelBusinessTransactionOuput : InitLanguageSearchViewModelBusinessTransactionOuputGenerated
    {
    }
}
