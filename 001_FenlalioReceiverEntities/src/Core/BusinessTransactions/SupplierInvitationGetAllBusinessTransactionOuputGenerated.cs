#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction output class
    /// </summary>
    public class SupplierInvitationGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties
        /// <summary>
        /// All SupplierInvitations
        /// </summary>
        public CommonLibrary.Collections.CustomList<SupplierInvitation> QueryResult { get; set; }
        #endregion //properties
    }  //SupplierInvitationGetAllBusinessTransactionOuputGenerated

    /// <summary>
    /// Output class
    /// </summary>
    public class SupplierInvitationGetAllBusinessTransactionOuput : SupplierInvitationGetAllBusinessTransactionOuputGenerated
    {

    }  //SupplierInvitationGetAllBusinessTransactionOuput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
