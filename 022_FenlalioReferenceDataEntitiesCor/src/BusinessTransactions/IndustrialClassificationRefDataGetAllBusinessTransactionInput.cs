/*
 * Input for the full industrial-classification load: GetAuditFields is its only setting, a
 * nullable flag passed unchanged to the repository's GetAll.
 */
using System;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class IndustrialClassificationRefDataGetAllBusinessTransactionInputGenerated
    {
        
        public System.Nullable<bool> GetAuditFields { get; set; }
    }

    public class IndustrialClassificationRefDataGetAllBusinessTransactionInput : IndustrialClassificationRefDataGetAllBusinessTransactionInputGenerated
    {
        public IndustrialClassificationRefDataGetAllBusinessTransactionInput()
        {
        }
    }
}
