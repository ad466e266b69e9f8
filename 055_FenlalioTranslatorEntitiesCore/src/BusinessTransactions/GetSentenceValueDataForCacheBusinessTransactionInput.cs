/*
 * Carries the range and ordering for the cache query; all three are nullable, and any null is
 * forwarded for the repository to interpret.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetSentenceValueDataForCacheBusinessTransactionInputGenerated
    {
        public long? StartIdx { get; set; }
        public long? EndIdx { get; set; }
        public GetSentenceValueDataForCacheOrderParamEnum? OrderParam { get; set; }
    }

    public class GetSentenceValueDataForCacheBusinessTransactionInput : GetSentenceValueDataForCacheBusinessTransactionInputGenerated
    {
    }

}
