#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Business transaction output class
    /// </summary>
    public class FenlalioReceiverEnvelopeGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties
        /// <summary>
        /// All FenlalioReceiverEnvelopes
        /// </summary>
        public CommonLibrary.Collections.CustomList<FenlalioReceiverEnvelope> QueryResult { get; set; }
        #endregion //properties
    }  //FenlalioReceiverEnvelopeGetAllBusinessTransactionOuputGenerated

    /// <summary>
    /// Output class
    /// </summary>
    public class FenlalioReceiverEnvelopeGetAllBusinessTransactionOuput : FenlalioReceiverEnvelopeGetAllBusinessTransactionOuputGenerated
    {

    }  //FenlalioReceiverEnvelopeGetAllBusinessTransactionOuput
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
