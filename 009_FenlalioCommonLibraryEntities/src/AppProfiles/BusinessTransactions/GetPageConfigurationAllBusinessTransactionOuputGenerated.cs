using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated class GetPageConfigurationAllBusinessTransactionOuputGenerated
    /// </summary>
    public class GetPageConfigurationAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// All identified page configurations.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<GetPageConfigurationAllQueryResultSet> QueryResult { get; set; }
    }

    /// <summary>
    /// Class GetPageConfigurationAllBusinessTransactionOuput
    /// </summary>
    public class GetPageConfigurationAllBusinessTransactionOuput : GetPageConfigurationAllBusinessTransactionOuputGenerated
    {
    }
}
