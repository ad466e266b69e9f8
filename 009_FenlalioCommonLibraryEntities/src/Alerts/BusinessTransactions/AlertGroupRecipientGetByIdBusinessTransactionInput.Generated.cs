/*
 * Carries the serializable input of AlertGroupRecipientGetById; both values reach GetById without
 * checks.
 */
using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupRecipientGetByIdBusinessTransactionInputGenerated
    {

        public AlertGroupRecipientGetByIdBusinessTransactionInputGenerated()
        {
        }

       /// <summary>
       /// Is 0 when unset; the transaction sends it as is.
       /// </summary>
       public long Id {get; set; }
       public bool? GetAuditFields {get; set; }
    }
}
