/*
 * Input for sentence codes; its one value comes from the generated base.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetAllSentenceCodesBusinessTransactionInput : GetAllSentenceCodesBusinessTransactionInputGenerated
    {
        public GetAllSentenceCodesBusinessTransactionInput()
        {
        }
    }
}
