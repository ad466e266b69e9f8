namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Input of GetCompanyRegistryFieldDocsByCompanyRegistryConfig: the company whose registry field documents are read.
    /// </summary>
    public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionInput
    {
        public string CompanyId { get; set; }
    }

    /// <summary>
    /// Output of GetCompanyRegistryFieldDocsByCompanyRegistryConfig: the rows the repository returned.
    /// </summary>
    public class GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSet> QueryResult { get; set; }
    }
}
