/*
 * Holds the output of the single-sentence lookup: one resolved SentenceValue, or null when no
 * sentence or value was found.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetSentenceValueBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public SentenceValue Value { get; set; }
    }

    public class GetSentenceValueBusinessTransactionOuput : GetSentenceValueBusinessTransactionOuputGenerated
    {
    }
}
