namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom output needed to implement CUDReceiverReceiptBusinessTransaction action
    ///</summary>
    public class CUDReceiverReceiptBusinessTransactionOuput : CUDReceiverReceiptBusinessTransactionOuputGenerated
    {
    }
}
