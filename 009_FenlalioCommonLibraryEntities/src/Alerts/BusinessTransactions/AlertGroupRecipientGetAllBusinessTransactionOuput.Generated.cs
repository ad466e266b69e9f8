/*
 * Carries the serializable result of AlertGroupRecipientGetAll.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupRecipientGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds the CustomList of recipients exactly as returned by the repository's GetAll call.
        /// </summary>
        public CustomList<AlertGroupRecipient> QueryResult {get;set;}
    }
}
