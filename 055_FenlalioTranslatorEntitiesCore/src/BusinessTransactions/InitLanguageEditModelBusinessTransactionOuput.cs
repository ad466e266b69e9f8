/*
 * Result of the language edit init. LanguageToEdit may be null, and Languages lists only
 * non-horizontal languages.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Language LanguageToEdit { get; set; }

        public CustomList<Language> Languages { get; set; }
 	}

    public class InitLanguageEditModelBusinessTransactionOuput : InitLanguageEditModelBusinessTransactionOuputGenerated
    {
    }
}
