/*
 * Empty request shape, because the active-languages query takes no parameters.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetActiveLanguagesBusinessTransactionInputGenerated
    {
        public GetActiveLanguagesBusinessTransactionInputGenerated()
        {
        }
    
    }
}
