using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Both lists are null unless the matching input list was non-empty.
    /// </summary>
    public class CUDFenlalioReceiverEnvelopeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Get the Fenlalio Receiver Envelope Entity created by the Transaction
        /// </summary>
        public CustomList<FenlalioReceiverEnvelope> CreatedEntities
        {
            get;
            set;
        }

        /// <summary>
        /// Get the Fenlalio Receiver Envelope Entity Updated by the Transaction
        /// </summary>
        public CustomList<FenlalioReceiverEnvelope> UpdatedEntities
        {
            get;
            set;
        }
    }
}
