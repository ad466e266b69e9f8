using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated input parameters class of Transaction Get company codes by resource name.
    /// </summary>
    public class GetCompanyCodesByResourceNameBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Resource Names
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord ResourceNameList { get; set; }

        /// <summary>
        /// Marketplace Code
        /// </summary>
        public System.String Marketplace { get; set; }

        /// <summary>
        /// Return only active resources
        /// </summary>
        public bool OnlyActive { get; set; }
    }

    /// <summary>
    /// Input parameters class of Transaction Get company codes by resource name.
    /// </summary>
    public class GetCompanyCodesByResourceNameBusinessTransactionInput : GetCompanyCodesByResourceNameBusinessTransactionInputGenerated
    {
    }
}
