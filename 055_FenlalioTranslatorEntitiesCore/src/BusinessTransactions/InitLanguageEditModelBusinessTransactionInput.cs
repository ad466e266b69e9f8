/*
 * Request for the language edit model. A null LanguageId skips loading a language.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class InitLanguageEditModelBusinessTransactionInputGenerated
    {
        public long? LanguageId { get; set; }

        public string ControllerInitActionName { get; set; }

    }

    public class InitLanguageEditModelBusinessTransactionInput : InitLanguageEditModelBusinessTransactionInputGenerated
    {

    }
}
