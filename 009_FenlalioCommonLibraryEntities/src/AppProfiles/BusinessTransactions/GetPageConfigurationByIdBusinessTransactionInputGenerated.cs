using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated input parameters class of Transaction Get page configuration by Id.
    /// </summary>
    public class GetPageConfigurationByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Page Id.
        /// </summary>
        public long Id { get; set; }
    }

    /// <summary>
    /// Input parameters class of Transaction Get page configuration by Id.
    /// </summary>
    public class GetPageConfigurationByIdBusinessTransactionInput : GetPageConfigurationByIdBusinessTransactionInputGenerated
    {
    }
}
