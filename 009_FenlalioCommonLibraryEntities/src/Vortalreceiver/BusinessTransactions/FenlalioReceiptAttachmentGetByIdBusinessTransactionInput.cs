namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    public class FenlalioReceiptAttachmentGetByIdBusinessTransactionInputGenerated
        {
            /// <summary>
            /// A long with no nullable marker, so an omitted value reaches the repository as 0
            /// rather than null.
            /// </summary>
            public long Id { get; set; }
            public bool? GetAuditFields { get; set; }
        }

    /// <summary>
    /// Credit BO Template BusinessTransaction Input
    /// Add data that is needed as input for Business Transaction Execution
    /// </summary>
    public class FenlalioReceiptAttachmentGetByIdBusinessTransactionInput : FenlalioReceiptAttachmentGetByIdBusinessTransactionInputGenerated
    {

    }
}
