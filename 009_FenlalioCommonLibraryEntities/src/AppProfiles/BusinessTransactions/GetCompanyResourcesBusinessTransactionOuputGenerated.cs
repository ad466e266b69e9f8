using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated class GetCompanyResourcesBusinessTransactionOuputGenerated
    /// </summary>
    public class GetCompanyResourcesBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// All identified company resources.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyResourcesQueryResultSet> QueryResult { get; set; }
    }

    /// <summary>
    /// Class GetCompanyResourcesBusinessTransactionOuput
    /// </summary>
    public class GetCompanyResourcesBusinessTransactionOuput : GetCompanyResourcesBusinessTransactionOuputGenerated
    {
    }
}
