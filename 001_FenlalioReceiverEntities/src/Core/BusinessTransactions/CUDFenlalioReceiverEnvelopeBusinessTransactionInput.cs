namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom input needed to implement CUDFenlalioReceiverEnvelopeBusinessTransaction action
    ///</summary>
    public class CUDFenlalioReceiverEnvelopeBusinessTransactionInput : CUDFenlalioReceiverEnvelopeBusinessTransactionInputGenerated
    {
    }
}
