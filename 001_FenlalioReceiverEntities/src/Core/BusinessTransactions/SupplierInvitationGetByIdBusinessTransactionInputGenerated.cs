#region using

using Fenlalio.CommonLibrary.DataTypes;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction input class
    /// </summary>
    public class SupplierInvitationGetByIdBusinessTransactionInputGenerated
    {
        #region public members
        /// <inheritdoc />
        public long Id { get; set; }
        /// <summary>
        /// Define if audit fields (audit user id and audit date) are to be returned
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #endregion //public members
    }  //SupplierInvitationGetByIdBusinessTransactionInputGenerated

    /// <inheritdoc />
    public class SupplierInvitationGetByIdBusinessTransactionInput : SupplierInvitationGetByIdBusinessTransactionInputGenerated
    {

    }  //SupplierInvitationGetByIdBusinessTransactionInput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
