namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// Nullable audit flag. Null is forwarded to the repository unchanged.
    /// </summary>
    public class FenlalioReceiptGetAllBusinessTransactionInputGenerated
        {
            public bool? GetAuditFields { get; set; }
        }

    /// <summary>
    /// Credit BO Template BusinessTransaction Input
    /// Add data that is needed as input for Business Transaction Execution
    /// </summary>
    public class FenlalioReceiptGetAllBusinessTransactionInput : FenlalioReceiptGetAllBusinessTransactionInputGenerated
    {

    }
}
