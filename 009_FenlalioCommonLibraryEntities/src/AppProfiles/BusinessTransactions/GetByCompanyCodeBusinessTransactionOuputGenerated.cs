using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated class GetByCompanyCodeBusinessTransactionOuputGenerated
    /// </summary>
    public class GetByCompanyCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// All indentified CompanyResources.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<CompanyPlatformResource> QueryResult { get; set; }
    }

    /// <summary>
    /// Class GetByCompanyCodeBusinessTransactionOuput
    /// </summary>
    public class GetByCompanyCodeBusinessTransactionOuput : GetByCompanyCodeBusinessTransactionOuputGenerated
    {
    }
}
