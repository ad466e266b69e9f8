/*
 * Input for the version lookup: ReferenceDataName names the reference data whose versions are
 * wanted, and GetAuditFields is a nullable flag passed on unchanged.
 */
using System;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class GetReferenceDataVersionBusinessTransactionInputGenerated
    {
        
        public string ReferenceDataName { get; set; }
        
        public System.Nullable<bool> GetAuditFields { get; set; }
    }

    public class GetReferenceDataVersionBusinessTransactionInput : GetReferenceDataVersionBusinessTransactionInputGenerated
    {
        public GetReferenceDataVersionBusinessTransactionInput()
        {
        }
    }
}
