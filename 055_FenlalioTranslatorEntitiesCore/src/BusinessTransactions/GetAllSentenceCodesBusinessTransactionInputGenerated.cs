/*
 * Carries the single string that is handed unchanged to the sentence-code query.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetAllSentenceCodesBusinessTransactionInputGenerated
    {
        public string Empty { get; set; }
    
    
        public GetAllSentenceCodesBusinessTransactionInputGenerated()
        {
        }
    
    }
}
