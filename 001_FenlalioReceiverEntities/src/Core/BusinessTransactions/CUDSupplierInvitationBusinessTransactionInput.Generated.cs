using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Any list may be null. EntitiesToDelete carries the ids of records to remove.
    /// </summary>
    public class CUDSupplierInvitationBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Used to Create news Supplier Invitation Entities
        /// </summary>
        public CustomList<SupplierInvitation> EntitiesToCreate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Update specific Supplier Invitation Entities
        /// </summary>
        public CustomList<SupplierInvitation> EntitiesToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Delete specific Supplier Invitation Entities
        /// </summary>
        public CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }
}
