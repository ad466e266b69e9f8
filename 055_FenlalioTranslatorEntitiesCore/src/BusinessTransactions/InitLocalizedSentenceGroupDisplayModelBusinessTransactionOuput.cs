/*
 * Display data for one sentence group in one language. The initialiser always sets
 * HorizontalLanguages, and sets CurrentLanguage, CurrentGroup and MatchingResults only when a
 * language id is supplied.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLocalizedSentenceGroupDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Rows from SentenceGetAllByLanguageAndGroup, with fallback values added after the query.
        /// </summary>
        public CustomList<SentenceGetAllByLanguageAndGroupQueryResultSet> MatchingResults {get;set;}
        
        public Language CurrentLanguage {get;set;}
        
        public SentenceGroup CurrentGroup {get;set;}
        
        public int? PageNumber {get;set;}
        
        public int? StartIndex {get;set;}
        
        public int? EndIndex {get;set;}
        
        public int? CurrentPagingStyle {get;set;}
        
        /// <summary>
        /// All horizontal languages, loaded whether or not a language id was given.
        /// </summary>
        public CustomList<HorizontalLanguage> HorizontalLanguages {get;set;}
        
        /// <summary>
        /// Not set by the initialiser.
        /// </summary>
        public long? SelectedHorizontalLanguageId{get;set;}
        
        
    }
    
    public class InitLocalizedSentenceGroupDisplayModelBusinessTransactionOuput : InitLocalizedSentenceGroupDisplayModelBusinessTransactionOuputGenerated
    {
    }
}
