using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Any list may be null. EntitiesToDelete carries the ids of packages to remove.
    /// </summary>
    public class CUDFenlalioReceiverPackageBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Used to Create news Fenlalio Receiver Package Entities
        /// </summary>
        public CustomList<FenlalioReceiverPackage> EntitiesToCreate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Update specific Fenlalio Receiver Package Entities
        /// </summary>
        public CustomList<FenlalioReceiverPackage> EntitiesToUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Used to Delete specific Fenlalio Receiver Package Entities
        /// </summary>
        public CustomList<long> EntitiesToDelete
        {
            get;
            set;
        }
    }
}
