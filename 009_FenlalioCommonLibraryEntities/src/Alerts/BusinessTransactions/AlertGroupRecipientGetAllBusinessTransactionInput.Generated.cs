/*
 * Carries the serializable input of AlertGroupRecipientGetAll.
 */
using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupRecipientGetAllBusinessTransactionInputGenerated
    {

        public AlertGroupRecipientGetAllBusinessTransactionInputGenerated()
        {
        }
              
       /// <summary>
       /// This is the only input: GetAll takes no id or filter, only this nullable flag, which is
       /// passed on unchanged.
       /// </summary>
       public bool? GetAuditFields {get; set; }
    }
}
