namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// Output of the business transaction that gets a message with its attachments.
    /// </summary>
    public partial class GetMessageWithAttachmentsBusinessTransactionOuput : GetMessageWithAttachmentsBusinessTransactionOuputGenerated
    {
    }
}
