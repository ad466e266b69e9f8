using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated class GetPageConfigurationByIdBusinessTransactionOuputGenerated
    /// </summary>
    public class GetPageConfigurationByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// All identified page configurations.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<GetPageConfigurationByIdQueryResultSet> QueryResult { get; set; }
    }

    /// <summary>
    /// Class GetPageConfigurationByIdBusinessTransactionOuput
    /// </summary>
    public class GetPageConfigurationByIdBusinessTransactionOuput : GetPageConfigurationByIdBusinessTransactionOuputGenerated
    {
    }
}
