/*
 * Carries the serializable result of AlertGroupGetByUniqueIdentifier; QueryResult is whatever
 * GetByUniqueIdentifier returned.
 */
using System;

using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
     [Serializable]
    public class AlertGroupGetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
       public AlertGroup QueryResult {get;set;}
    }
}
