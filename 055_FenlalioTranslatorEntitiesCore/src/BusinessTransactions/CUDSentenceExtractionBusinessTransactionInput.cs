namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public partial class CUDSentenceExtractionBusinessTransactionInput : CUDSentenceExtractionBusinessTransactionInputGenerated
    {

    }
}
