#region using

using Fenlalio.CommonLibrary.DataTypes;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction input class
    /// </summary>
    public class SubmitFenlalioEnvelopeBusinessTransactionInputGenerated
    {
        #region public members
        /// <inheritdoc />
        public FenlalioReceiverEnvelope Entity { get; set; }
        #endregion //public members
    }  //SubmitFenlalioEnvelopeBusinessTransactionInputGenerated

    /// <inheritdoc />
    public class SubmitFenlalioEnvelopeBusinessTransactionInput : SubmitFenlalioEnvelopeBusinessTransactionInputGenerated
    {

    }  //SubmitFenlalioEnvelopeBusinessTransactionInput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
