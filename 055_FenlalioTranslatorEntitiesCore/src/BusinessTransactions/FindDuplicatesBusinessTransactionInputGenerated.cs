/*
 * Carries the language id that the duplicates query runs for; it defaults to zero.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class FindDuplicatesBusinessTransactionInputGenerated
    {
        public long LanguageId { get; set; }
    
    
        public FindDuplicatesBusinessTransactionInputGenerated()
        {
        }
    
    }
}
