using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Generated class GetCompanyCodesByResourceNameBusinessTransactionOuputGenerated
    /// </summary>
    public class GetCompanyCodesByResourceNameBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// All identified company codes.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyCodesByResourceNameQueryResultSet> QueryResult { get; set; }
    }

    /// <summary>
    /// Class GetCompanyCodesByResourceNameBusinessTransactionOuput
    /// </summary>
    public class GetCompanyCodesByResourceNameBusinessTransactionOuput : GetCompanyCodesByResourceNameBusinessTransactionOuputGenerated
    {
    }
}
