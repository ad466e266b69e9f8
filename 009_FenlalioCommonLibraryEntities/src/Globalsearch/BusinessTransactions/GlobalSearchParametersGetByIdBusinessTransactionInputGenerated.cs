using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for Returns the Global Search Parameters by id - Generated.
    /// </summary>
    [Serializable]
    public class GlobalSearchParametersGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        ///     Identifies Global Search Parameters by its id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        ///     Configures the query for Returns the Global Search Parameters by id to fill the audit fields
        ///     in the Query Result.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
}
