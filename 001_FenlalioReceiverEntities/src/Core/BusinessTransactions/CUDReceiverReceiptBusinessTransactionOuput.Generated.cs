using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Both lists are null unless the matching input list was non-empty.
    /// </summary>
    public class CUDReceiverReceiptBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Get the Receiver Receipt Entity created by the Transaction
        /// </summary>
        public CustomList<ReceiverReceipt> CreatedEntities
        {
            get;
            set;
        }

        /// <summary>
        /// Get the Receiver Receipt Entity Updated by the Transaction
        /// </summary>
        public CustomList<ReceiverReceipt> UpdatedEntities
        {
            get;
            set;
        }
    }
}
