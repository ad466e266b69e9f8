using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated input parameters class of Transaction Get company resources.
    /// </summary>
    public class GetCompanyResourcesBusinessTransactionInputGenerated
    {
        /// <summary>
        /// GetCompanyResources Query parameters
        /// </summary>
        public GetCompanyResourcesQueryParameters QueryParameters { get; set; }
    }

    /// <summary>
    /// Input parameters class of Transaction Get company resources.
    /// </summary>
    public class GetCompanyResourcesBusinessTransactionInput : GetCompanyResourcesBusinessTransactionInputGenerated
    {
    }
}
