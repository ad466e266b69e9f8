using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for Search and return all of the list - Generated.
    /// </summary>
    [Serializable]
    public class GlobalSearchParametersGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        ///     Configures the query for Search and return all of the list to fill the audit fields
        ///     in the Query Result.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
}
