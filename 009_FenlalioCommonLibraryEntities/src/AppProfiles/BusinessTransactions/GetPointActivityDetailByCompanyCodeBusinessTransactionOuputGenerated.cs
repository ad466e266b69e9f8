using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated class GetPointActivityDetailByCompanyCodeBusinessTransactionOuputGenerated
    /// </summary>
    public class GetPointActivityDetailByCompanyCodeBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// All identified point activity details.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<GetPointActivityDetailByCompanyCodeQueryResultSet> QueryResult { get; set; }
    }

    /// <summary>
    /// Class GetPointActivityDetailByCompanyCodeBusinessTransactionOuput
    /// </summary>
    public class GetPointActivityDetailByCompanyCodeBusinessTransactionOuput : GetPointActivityDetailByCompanyCodeBusinessTransactionOuputGenerated
    {
    }
}
