namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom input needed to implement CUDReceiverReceiptBusinessTransaction action
    ///</summary>
    public class CUDReceiverReceiptBusinessTransactionInput : CUDReceiverReceiptBusinessTransactionInputGenerated
    {
    }
}
