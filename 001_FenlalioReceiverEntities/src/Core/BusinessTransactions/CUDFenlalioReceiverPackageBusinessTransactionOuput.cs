namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom output needed to implement CUDFenlalioReceiverPackageBusinessTransaction action
    ///</summary>
    public class CUDFenlalioReceiverPackageBusinessTransactionOuput : CUDFenlalioReceiverPackageBusinessTransactionOuputGenerated
    {
    }
}
