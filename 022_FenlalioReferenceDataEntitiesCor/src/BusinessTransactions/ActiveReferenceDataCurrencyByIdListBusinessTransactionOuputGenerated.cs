/*
 * Result of the currency batch. Success is false until every fetched record has been persisted,
 * and then true; the class is marked serializable.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    [Serializable]
    public class ActiveReferenceDataCurrencyByIdListBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool Success { get; set; }
    }
}
