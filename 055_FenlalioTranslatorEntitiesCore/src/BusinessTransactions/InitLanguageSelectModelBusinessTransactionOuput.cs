/*
 * Picker data: the active languages sorted by name and the active scopes. The initialiser sets
 * only these two lists and leaves both selected ids null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageSelectModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Not set by the initialiser.
        /// </summary>
        public long? SelectedLanguageId {get;set;}
        
        public CustomList<GetVerticalLanguagesQueryResultSet> Languages {get;set;}
        
        public long? SelectedScopeId {get;set;}
        
        public CustomList<HorizontalLanguageSearchQueryResultSet> Scopes {get;set;}
        
        
    }
    
    public class InitLanguageSelectModelBusinessTransactionOuput : InitLanguageSelectModelBusinessTransactionOuputGenerated
    {
    }
}
