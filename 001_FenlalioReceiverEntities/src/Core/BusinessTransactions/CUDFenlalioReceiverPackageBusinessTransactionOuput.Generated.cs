using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Both lists are null unless the matching input list was non-empty.
    /// </summary>
    public class CUDFenlalioReceiverPackageBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// Get the Fenlalio Receiver Package Entity created by the Transaction
        /// </summary>
        public CustomList<FenlalioReceiverPackage> CreatedEntities
        {
            get;
            set;
        }

        /// <summary>
        /// Get the Fenlalio Receiver Package Entity Updated by the Transaction
        /// </summary>
        public CustomList<FenlalioReceiverPackage> UpdatedEntities
        {
            get;
            set;
        }
    }
}
