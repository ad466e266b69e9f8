using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated input parameters class of Transaction Get all page configurations.
    /// </summary>
    public class GetPageConfigurationAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Input parameters class of Transaction Get all page configurations.
    /// </summary>
    public class GetPageConfigurationAllBusinessTransactionInput : GetPageConfigurationAllBusinessTransactionInputGenerated
    {
    }
}
