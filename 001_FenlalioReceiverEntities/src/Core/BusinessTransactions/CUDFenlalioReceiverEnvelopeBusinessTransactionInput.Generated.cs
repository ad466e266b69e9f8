using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Any list may be null. EntitiesToDelete carries the ids of envelopes to remove.
    /// </summary>
    public class CUDFenlalioReceiverEnvelopeBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Used to Create news Fenlalio Receiver Envelope Entities
        /// </summary>
        public CustomList<FenlalioReceiverEnvelope> EntitiesToCreate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Update specific Fenlalio Receiver Envelope Entities
        /// </summary>
        public CustomList<FenlalioReceiverEnvelope> EntitiesToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Delete specific Fenlalio Receiver Envelope Entities
        /// </summary>
        public CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }
}
