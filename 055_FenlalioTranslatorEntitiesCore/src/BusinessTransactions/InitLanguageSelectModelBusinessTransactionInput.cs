/*
 * Empty input for the language select initialisation, which takes no parameters.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageSelectModelBusinessTransactionInputGenerated
    {
        
    }
    
    public class InitLanguageSelectModelBusinessTransactionInput : InitLanguageSelectModelBusinessTransactionInputGenerated
    {
    }
}
