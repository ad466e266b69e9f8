using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated input parameters class of Transactione Get by Code.
    /// </summary>
    public class GetByCompanyCodeBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Company Code
        /// </summary>
        public System.String CompanyCode { get; set; }

        /// <summary>
        /// Marketplace
        /// </summary>
        public System.String Marketplace { get; set; }

        /// <summary>
        /// Return only active resources
        /// </summary>
        public bool OnlyActive { get; set; }

        /// <summary>
        /// Nullable, so a caller can leave the audit choice unset and the repository receives null
        /// rather than false.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Input parameters class of Transaction Get by Code.
    /// </summary>
    public class GetByCompanyCodeBusinessTransactionInput : GetByCompanyCodeBusinessTransactionInputGenerated
    {
    }
}
