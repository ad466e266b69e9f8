// Stand-in for the AlneDex Community tendering service adapter: maps the contract notice data
// contract that part 049 (documents zip dispatcher agent) receives to the contract notice entity it
// prints. Only the members this project calls.
using AlneDex.Entities.Community.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Services.Community.Implementation.Tendering
{
    public static partial class TenderingServiceAdapter
    {
        public static ContractNotice Transform(GetAllContractNoticesInfoByPPIQueryResultSetDataContract dataContract)
        {
            return new ContractNotice
            {
                UniqueIdentifier = dataContract.UniqueIdentifier,
                ManagingAuthorityCompanyCode = dataContract.ManagingAuthorityCompanyCode,
                Market = dataContract.Market
            };
        }
    }
}
