using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for System Object displaying all entities - Generated.
    /// </summary>
    [Serializable]
    public class GetAllSystemObjectsBusinessTransactionInputGenerated
    {
        /// <summary>
        ///     Configures the query for System Object displaying all entities to fill the audit fields
        ///     in the Query Result.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
}
