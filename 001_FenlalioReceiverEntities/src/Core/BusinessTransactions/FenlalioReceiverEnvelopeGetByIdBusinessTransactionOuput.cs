/*
 * Holds the result of the envelope lookup by key: ExecuteInternal sets QueryResult to whatever the
 * repository's GetById returns, alongside the members inherited from BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class FenlalioReceiverEnvelopeGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public FenlalioReceiverEnvelope QueryResult { get; set; }
    }

    public class FenlalioReceiverEnvelopeGetByIdBusinessTransactionOuput : FenlalioReceiverEnvelopeGetByIdBusinessTransactionOuputGenerated
    {
    }
}
