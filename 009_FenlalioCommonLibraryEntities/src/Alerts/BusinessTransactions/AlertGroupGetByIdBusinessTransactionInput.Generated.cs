/*
 * Carries the serializable input of AlertGroupGetById; both properties go to the repository lookup
 * without checks.
 */
using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupGetByIdBusinessTransactionInputGenerated
    {

        public AlertGroupGetByIdBusinessTransactionInputGenerated()
        {
        }

       /// <summary>
       /// Stays 0 when never set.
       /// </summary>
       public long Id {get; set; }
       public bool? GetAuditFields {get; set; }
    }
}
