namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// Output of the business transaction that imports question replies.
    /// </summary>
    public partial class ImportMessageQuestionsBusinessTransactionOuput : ImportMessageQuestionsBusinessTransactionOuputGenerated
    {
    }
}
