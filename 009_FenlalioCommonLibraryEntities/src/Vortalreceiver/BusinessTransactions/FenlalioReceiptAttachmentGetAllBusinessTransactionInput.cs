namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// Nullable, so a caller can leave the audit choice unset. Null is passed through to the
    /// repository as it is.
    /// </summary>
    public class FenlalioReceiptAttachmentGetAllBusinessTransactionInputGenerated
        {
            public bool? GetAuditFields { get; set; }
        }

    /// <summary>
    /// Credit BO Template BusinessTransaction Input
    /// Add data that is needed as input for Business Transaction Execution
    /// </summary>
    public class FenlalioReceiptAttachmentGetAllBusinessTransactionInput : FenlalioReceiptAttachmentGetAllBusinessTransactionInputGenerated
    {

    }
}
