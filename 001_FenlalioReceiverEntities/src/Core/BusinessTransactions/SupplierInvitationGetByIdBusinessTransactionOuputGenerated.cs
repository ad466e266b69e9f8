#region using

using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction output class
    /// </summary>
    public class SupplierInvitationGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties
        /// <summary>
        /// The searched SupplierInvitation
        /// </summary>
        public SupplierInvitation QueryResult { get; set; }
        #endregion //properties
    }  //SupplierInvitationGetByIdBusinessTransactionOuputGenerated

    /// <summary>
    /// Output class
    /// </summary>
    public class SupplierInvitationGetByIdBusinessTransactionOuput : SupplierInvitationGetByIdBusinessTransactionOuputGenerated
    {

    }  //SupplierInvitationGetByIdBusinessTransactionOuput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
