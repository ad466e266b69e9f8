using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for CUD Management - Global Search Parameters - Generated.
    /// </summary>
    [Serializable]
    public class CUDManagementGlobalSearchParametersBusinessTransactionInputGenerated
    {
        /// <summary>
        ///     Get or Sets a list of entity -> Global Search Parameters for creation
        /// </summary>
        public CustomList<ManagementGlobalSearchParameters> EntitiesToCreate { get; set; }

        /// <summary>
        ///     Get or Sets a list of entity -> Global Search Parameters for update
        /// </summary>
        public CustomList<ManagementGlobalSearchParameters> EntitiesToUpdate { get; set; }

        /// <summary>
        ///     Get or Sets a list of entity -> Global Search Parameters for deletion
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
