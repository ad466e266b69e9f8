namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom output needed to implement CUDFenlalioReceiverEnvelopeBusinessTransaction action
    ///</summary>
    public class CUDFenlalioReceiverEnvelopeBusinessTransactionOuput : CUDFenlalioReceiverEnvelopeBusinessTransactionOuputGenerated
    {
    }
}
