/*
 * Result of the language display init. LanguageToDisplay and FallBackLanguage are set by
 * ExecuteInternal, while ImageServletURL is not assigned there.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Language LanguageToDisplay { get; set; }

        /// <summary>
        /// Never null after ExecuteInternal, because an empty Language replaces a missing fallback.
        /// </summary>
        public Language FallBackLanguage { get; set; }

        public string ImageServletURL { get; set; }
 	   }

    public class InitLanguageDisplayModelBusinessTransactionOuput : InitLanguageDisplayModelBusinessTransactionOuputGenerated
    {
 

    }
}
