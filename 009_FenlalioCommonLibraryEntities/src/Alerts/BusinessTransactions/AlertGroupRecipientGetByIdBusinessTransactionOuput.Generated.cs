/*
 * Carries the serializable result of AlertGroupRecipientGetById; QueryResult is the entity GetById
 * returned for Input.Id.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupRecipientGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
       public AlertGroupRecipient QueryResult {get;set;}
    }
}
