namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom output needed to implement CUDSupplierInvitationBusinessTransaction action
    ///</summary>
    public class CUDSupplierInvitationBusinessTransactionOuput : CUDSupplierInvitationBusinessTransactionOuputGenerated
    {
    }
}
