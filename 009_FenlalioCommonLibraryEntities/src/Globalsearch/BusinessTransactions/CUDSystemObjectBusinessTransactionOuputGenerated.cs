using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for CUD Management - System Object - Generated.
    /// </summary>
    [Serializable]
    public class CUDSystemObjectBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        ///     Get or Sets a list of entity -> System Object created
        /// </summary>
        public CustomList<SystemObject> CreatedEntities { get; set; }

        /// <summary>
        ///     Get or Sets a list of entity -> System Object updated
        /// </summary>
        public CustomList<SystemObject> UpdatedEntities { get; set; }
    }
}
