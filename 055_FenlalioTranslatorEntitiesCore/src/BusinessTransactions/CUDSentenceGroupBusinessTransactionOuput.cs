namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public partial class CUDSentenceGroupBusinessTransactionOuput : CUDSentenceGroupBusinessTransactionOuputGenerated
    {

    }
}
