/*
 * Input for the language search view initialisation. Its only member, ControllerInitActionName, is
 * not read by that transaction's ExecuteInternal.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageSearchViewModelBusinessTransactionInputGenerated
    {
        public string ControllerInitActionName{get;set;}
        
        
    }
    
    public class InitLanguageSearchViewModelBusinessTransactionInput : InitLanguageSearchViewModelBusinessTransactionInputGenerated
    {
    }
}
