namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// Input of the business transaction that imports question replies.
    /// </summary>
    public partial class ImportMessageQuestionsBusinessTransactionInput : ImportMessageQuestionsBusinessTransactionInputGenerated
    {
    }
}
