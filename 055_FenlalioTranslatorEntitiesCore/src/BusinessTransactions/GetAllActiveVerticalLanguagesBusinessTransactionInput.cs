/*
 * Input for active vertical languages; it adds nothing to its empty generated base.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class GetAllActiveVerticalLanguagesBusinessTransactionInput : GetAllActiveVerticalLanguagesBusinessTransactionInputGenerated
    {
        public GetAllActiveVerticalLanguagesBusinessTransactionInput()
        {
        }
    }
}
