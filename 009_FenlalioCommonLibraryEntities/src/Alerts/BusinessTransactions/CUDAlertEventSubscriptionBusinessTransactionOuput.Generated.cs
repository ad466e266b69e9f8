/*
 * Carries the serializable result of CUDAlertEventSubscription; it reports created and updated
 * entities but nothing about deletions.
 */
using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class CUDAlertEventSubscriptionBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null when Input.EntitiesToCreate was null or empty.
        /// </summary>
        public CustomList<AlertEventSubscription> CreatedEntities {get;set;}
        /// <summary>
        /// Null when Input.EntitiesToUpdate was null or empty.
        /// </summary>
        public CustomList<AlertEventSubscription> UpdatedEntities {get;set;}
    }
}
