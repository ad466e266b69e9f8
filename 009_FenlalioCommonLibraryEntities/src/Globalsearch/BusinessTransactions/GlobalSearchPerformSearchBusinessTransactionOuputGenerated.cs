using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for Performs an elasticsearch query and returns the results - Generated.
    /// </summary>
    [Serializable]
    public class GlobalSearchPerformSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        ///     Results of the search using elastic search.
        /// </summary>
        public GlobalSearchResults MatchingResults { get; set; }
    }
}
