using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated input parameters class of Transaction Get credit queue by name.
    /// </summary>
    public class GetCreditQueueByNameBusinessTransactionInputGenerated
    {
        /// <summary>
        /// CreditQueueName.
        /// </summary>
        public System.String Name { get; set; }

        /// <summary>
        /// Indicates if user wants to retrieve the audit fields.
        /// true: retrieves the audit fields ( for update or forms)
        /// false:  do not retrieve the audit fields  (to show in a list)
        /// </summary>
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }

    /// <summary>
    /// Input parameters class of Transaction Get credit queue by name.
    /// </summary>
    public class GetCreditQueueByNameBusinessTransactionInput : GetCreditQueueByNameBusinessTransactionInputGenerated
    {
    }
}
