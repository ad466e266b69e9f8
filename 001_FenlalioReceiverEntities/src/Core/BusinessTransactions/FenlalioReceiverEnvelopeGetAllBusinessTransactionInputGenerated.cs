#region using

using Fenlalio.CommonLibrary.DataTypes;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction input class
    /// </summary>
    public class FenlalioReceiverEnvelopeGetAllBusinessTransactionInputGenerated
    {
        #region public members
        /// <summary>
        /// Define if audit fields (audit user id and audit date) are to be returned
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #endregion //public members
    }  //FenlalioReceiverEnvelopeGetAllBusinessTransactionInputGenerated

    /// <inheritdoc />
    public class FenlalioReceiverEnvelopeGetAllBusinessTransactionInput : FenlalioReceiverEnvelopeGetAllBusinessTransactionInputGenerated
    {

    }  //FenlalioReceiverEnvelopeGetAllBusinessTransactionInput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
