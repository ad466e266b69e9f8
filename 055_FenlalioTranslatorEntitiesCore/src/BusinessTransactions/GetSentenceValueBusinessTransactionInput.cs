/*
 * Holds the input for the single-sentence lookup: sentence code and type, plus the language code
 * to resolve it in. The concrete subclass adds nothing.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetSentenceValueBusinessTransactionInputGenerated
    {
        public string Code { get; set; }
        public SentenceTypeEnum SentenceType { get; set; }
        public string LanguageCode { get; set; }
    }

    public class GetSentenceValueBusinessTransactionInput : GetSentenceValueBusinessTransactionInputGenerated
    {
    }

}
