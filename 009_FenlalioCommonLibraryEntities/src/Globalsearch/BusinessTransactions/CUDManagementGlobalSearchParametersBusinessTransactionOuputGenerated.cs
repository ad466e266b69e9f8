using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for CUD Management - Global Search Parameters - Generated.
    /// </summary>
    [Serializable]
    public class CUDManagementGlobalSearchParametersBusinessTransactionOuputGenerated :
        BusinessTransactionOutput
    {
        /// <summary>
        ///     Get or Sets a list of entity -> Global Search Parameters created
        /// </summary>
        public CustomList<ManagementGlobalSearchParameters> CreatedEntities { get; set; }

        /// <summary>
        ///     Get or Sets a list of entity -> Global Search Parameters updated
        /// </summary>
        public CustomList<ManagementGlobalSearchParameters> UpdatedEntities { get; set; }
    }
}
