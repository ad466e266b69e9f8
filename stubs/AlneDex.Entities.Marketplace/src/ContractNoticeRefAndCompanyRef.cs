// Stand-in for the AlneDex Marketplace reference entities that part 048 (request notification
// consumer agent) reads: company and contract notice references by code. Repositories fail
// because the Marketplace store is not available here; the company reference repository is not
// partial, so its call is an extension method. Only the members this project calls.
using System.Collections.Generic;

namespace AlneDex.Entities.Marketplace.References
{
    public partial class ContractNoticeRefRepository
    {
        public List<ContractNoticeRef> GetContractNoticeRefsByCode(List<string> codes)
        {
            throw MarketplaceStoreUnavailable.Error("ContractNoticeRef", "GetContractNoticeRefsByCode");
        }
    }

    public partial class ContractNoticeRef
    {
        public string UniqueIdentifier { get; set; }
        public string RequestReference { get; set; }
        public string RequestName { get; set; }
    }

    public static partial class CompanyRefRepositoryExtensions
    {
        public static List<CompanyRef> GetCompanyRefsByCode(this CompanyRefRepository repository, List<string> codes)
        {
            throw MarketplaceStoreUnavailable.Error("CompanyRef", "GetCompanyRefsByCode");
        }
    }
}
