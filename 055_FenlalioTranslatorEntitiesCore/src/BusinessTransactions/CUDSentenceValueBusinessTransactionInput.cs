namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public partial class CUDSentenceValueBusinessTransactionInput : CUDSentenceValueBusinessTransactionInputGenerated
    {
    }
}
