#region using

using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction output class
    /// </summary>
    public class SubmitFenlalioEnvelopeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties
        /// <inheritdoc />
        public ReceiverReceipt FenlalioReceiverReceipt { get; set; }
        /// <inheritdoc />
        public string HashData { get; set; }
        /// <inheritdoc />
        public string Authority { get; set; }
        /// <inheritdoc />
        public string TimeStampResponseField { get; set; }
        /// <inheritdoc />
        public CommonLibrary.Collections.CustomList<string> Errors { get; set; }

        #endregion //properties
    }  //SubmitFenlalioEnvelopeBusinessTransactionOuputGenerated

    /// <summary>
    /// Output class
    /// </summary>
    public class SubmitFenlalioEnvelopeBusinessTransactionOuput : SubmitFenlalioEnvelopeBusinessTransactionOuputGenerated
    {

    }  //SubmitFenlalioEnvelopeBusinessTransactionOuput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
