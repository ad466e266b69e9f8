using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for Returns the Global Search Parameters by id - Generated.
    /// </summary>
    [Serializable]
    public class GlobalSearchParametersGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        ///     The result of the query Returns the Global Search Parameters by id.
        /// </summary>
        public GlobalSearchParameters QueryResult { get; set; }
    }
}
