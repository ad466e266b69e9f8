/*
 * Selects the language, sentence group and master language for the sentence group display.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLocalizedSentenceGroupDisplayModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null skips the language, group and sentence loading; only horizontal languages are
        /// returned.
        /// </summary>
        public long? LanguageId {get;set;}
        
        
        /// <summary>
        /// Used only when LanguageId has a value.
        /// </summary>
        public long SentenceGroupId {get;set;}
        
        
        /// <summary>
        /// Passed to the sentence query as MasterLanguageId.
        /// </summary>
        public long MasterLanguageId{get;set;}
        
        
        public string ControllerInitActionName{get;set;}
        
        
    }
    
    public class InitLocalizedSentenceGroupDisplayModelBusinessTransactionInput : InitLocalizedSentenceGroupDisplayModelBusinessTransactionInputGenerated
    {
    }
}
