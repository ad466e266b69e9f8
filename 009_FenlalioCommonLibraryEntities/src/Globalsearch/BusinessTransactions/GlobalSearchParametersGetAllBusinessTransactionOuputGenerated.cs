using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for Search and return all of the list - Generated.
    /// </summary>
    [Serializable]
    public class GlobalSearchParametersGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        ///     The result of the query Search and return all of the list.
        /// </summary>
        public CustomList<GlobalSearchParameters> QueryResult { get; set; }
    }
}
