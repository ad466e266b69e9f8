using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Any list may be null. EntitiesToDelete carries the ids of records to remove.
    /// </summary>
    public class CUDReceiverReceiptBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Used to Create news Receiver Receipt Entities
        /// </summary>
        public CustomList<ReceiverReceipt> EntitiesToCreate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Update specific Receiver Receipt Entities
        /// </summary>
        public CustomList<ReceiverReceipt> EntitiesToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Delete specific Receiver Receipt Entities
        /// </summary>
        public CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }
}
