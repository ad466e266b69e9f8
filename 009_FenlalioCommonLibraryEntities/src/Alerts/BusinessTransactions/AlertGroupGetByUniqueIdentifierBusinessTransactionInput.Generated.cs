/*
 * Carries the serializable input of AlertGroupGetByUniqueIdentifier; the transaction forwards both
 * values to the repository.
 */
using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupGetByUniqueIdentifierBusinessTransactionInputGenerated
    {

        public AlertGroupGetByUniqueIdentifierBusinessTransactionInputGenerated()
        {
        }

       /// <summary>
       /// Null unless set; no trimming or validation happens before the lookup.
       /// </summary>
       public string UniqueIdentifier {get; set; }
       public bool? GetAuditFields {get; set; }
    }
}
