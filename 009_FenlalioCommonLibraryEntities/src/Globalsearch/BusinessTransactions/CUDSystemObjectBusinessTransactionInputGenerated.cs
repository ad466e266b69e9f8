using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for CUD Management - System Object - Generated.
    /// </summary>
    [Serializable]
    public class CUDSystemObjectBusinessTransactionInputGenerated
    {
        /// <summary>
        ///     Get or Sets a list of entity -> System Object for creation
        /// </summary>
        public CustomList<SystemObject> EntitiesToCreate { get; set; }

        /// <summary>
        ///     Get or Sets a list of entity -> System Object for update
        /// </summary>
        public CustomList<SystemObject> EntitiesToUpdate { get; set; }

        /// <summary>
        ///     Get or Sets a list of entity -> System Object for deletion
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
