/*
 * Result of the commercial-term batch. Success stays false unless the persist loop finishes, and
 * then becomes true; the class is marked serializable.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    [Serializable]
    public class ActiveReferenceDataCommercialTermByIdListBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public bool Success { get; set; }
    }
}
