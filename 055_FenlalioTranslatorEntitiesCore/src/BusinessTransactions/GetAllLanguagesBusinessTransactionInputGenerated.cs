/*
 * Empty request shape, because listing all languages takes no parameters.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetAllLanguagesBusinessTransactionInputGenerated
    {
        public GetAllLanguagesBusinessTransactionInputGenerated()
        {
        }
    
    }
}
