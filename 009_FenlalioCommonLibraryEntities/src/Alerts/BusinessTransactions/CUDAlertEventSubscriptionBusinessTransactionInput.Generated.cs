/*
 * Carries the serializable input of CUDAlertEventSubscription, with separate lists for the three
 * kinds of change.
 */
using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class CUDAlertEventSubscriptionBusinessTransactionInputGenerated
    {

        public CUDAlertEventSubscriptionBusinessTransactionInputGenerated()
        {
        }

        
        /// <summary>
        /// May be null or empty; the transaction then skips it.
        /// </summary>
        public CustomList<AlertEventSubscription> EntitiesToCreate {get; set; }
        
        
        public CustomList<AlertEventSubscription> EntitiesToUpdate {get; set; }
        
        
        /// <summary>
        /// Holds ids, not entities; they end up in RemovedIds of the saved list and are not echoed
        /// in the output.
        /// </summary>
        public CustomList<long> EntitiesToDelete {get; set; }
    }
}
