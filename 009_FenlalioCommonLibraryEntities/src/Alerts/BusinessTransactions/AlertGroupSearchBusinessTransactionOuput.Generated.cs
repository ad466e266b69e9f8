/*
 * Carries the serializable result of AlertGroupSearch.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds the list of AlertGroupSearchQueryResultSet rows as returned by AlertGroupSearch
        /// for Input.QueryParameters.
        /// </summary>
        public CustomList<AlertGroupSearchQueryResultSet> QueryResult {get;set;}
    }
}
