using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Input for Performs an elasticsearch query and returns the results - Generated.
    /// </summary>
    [Serializable]
    public class GlobalSearchPerformSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        ///     Search parameters to search using elasticsearch in the Global Search.
        /// </summary>
        public GlobalSearchParameters Parameters { get; set; }
    }
}
