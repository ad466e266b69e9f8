using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

using System;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    ///     Output for System Object displaying all entities - Generated.
    /// </summary>
    [Serializable]
    public class GetAllSystemObjectsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        ///     The result of the query System Object displaying all entities.
        /// </summary>
        public CustomList<SystemObject> QueryResult { get; set; }
    }
}
