namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom input needed to implement CUDFenlalioReceiverPackageBusinessTransaction action
    ///</summary>
    public class CUDFenlalioReceiverPackageBusinessTransactionInput : CUDFenlalioReceiverPackageBusinessTransactionInputGenerated
    {
    }
}
