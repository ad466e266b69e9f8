using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated input parameters class of Transaction Get point activity detail by company code.
    /// </summary>
    public class GetPointActivityDetailByCompanyCodeBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Company Code
        /// </summary>
        public System.String CompanyCode { get; set; }

        /// <summary>
        /// Queue Id
        /// </summary>
        public System.Nullable<System.Int64> QueueId { get; set; }
    }

    /// <summary>
    /// Input parameters class of Transaction Get point activity detail by company code.
    /// </summary>
    public class GetPointActivityDetailByCompanyCodeBusinessTransactionInput : GetPointActivityDetailByCompanyCodeBusinessTransactionInputGenerated
    {
    }
}
