namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// All three criteria are strings that may be null. They are forwarded unchanged, so any null
    /// handling happens in the repository.
    /// </summary>
    public class FenlalioReceiptByDocumentSearchBusinessTransactionInputGenerated
        {
            public string DocumentDescription { get; set; }
            public string DocumentReference { get; set; }
            public string HashData { get; set; }
        }

    /// <summary>
    /// Credit BO Template BusinessTransaction Input
    /// Add data that is needed as input for Business Transaction Execution
    /// </summary>
    public class FenlalioReceiptByDocumentSearchBusinessTransactionInput : FenlalioReceiptByDocumentSearchBusinessTransactionInputGenerated
    {

    }
}
