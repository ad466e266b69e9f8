namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Use this class for custom input needed to implement CUDSupplierInvitationBusinessTransaction action
    ///</summary>
    public class CUDSupplierInvitationBusinessTransactionInput : CUDSupplierInvitationBusinessTransactionInputGenerated
    {
    }
}
