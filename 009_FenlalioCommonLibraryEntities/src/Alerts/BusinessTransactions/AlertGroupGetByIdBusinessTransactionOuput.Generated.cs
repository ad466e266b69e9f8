/*
 * Carries the serializable result of AlertGroupGetById; QueryResult holds whatever GetById
 * returned.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
       public AlertGroup QueryResult {get;set;}
    }
}
