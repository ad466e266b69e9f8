/*
 * Derives from BusinessTransactionOutput and carries one language code back as the result; the
 * concrete subclass adds no members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public string LanguageCode { get; set; }
    }

    public class GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionOuput : GetVerifiedLanguageForActivationOrFallbacksBusinessTransactionOuputGenerated
    {
    }
}
