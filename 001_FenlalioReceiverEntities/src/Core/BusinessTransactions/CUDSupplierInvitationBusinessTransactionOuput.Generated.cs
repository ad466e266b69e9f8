using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Both lists are null unless the matching input list was non-empty.
    /// </summary>
    public class CUDSupplierInvitationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Get the Supplier Invitation Entity created by the Transaction
        /// </summary>
        public CustomList<SupplierInvitation> CreatedEntities
        {
            get;
            set;
        }

        /// <summary>
        /// Get the Supplier Invitation Entity Updated by the Transaction
        /// </summary>
        public CustomList<SupplierInvitation> UpdatedEntities
        {
            get;
            set;
        }
    }
}
