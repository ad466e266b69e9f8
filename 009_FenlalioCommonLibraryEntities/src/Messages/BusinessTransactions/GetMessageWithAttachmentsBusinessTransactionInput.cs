namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    /// <summary>
    /// Input of the business transaction that gets a message with its attachments.
    /// </summary>
    public partial class GetMessageWithAttachmentsBusinessTransactionInput : GetMessageWithAttachmentsBusinessTransactionInputGenerated
    {
    }
}
