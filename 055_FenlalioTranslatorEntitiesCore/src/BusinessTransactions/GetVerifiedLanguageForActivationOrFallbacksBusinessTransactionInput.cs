/*
 * Carries the single language code to be checked by the verified-language lookup; the concrete
 * subclass adds no members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionInputGenerated
    {
        public string LanguageCode { get; set; }
    }

    public class GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionInput : GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionInputGenerated
    {
    }

}
