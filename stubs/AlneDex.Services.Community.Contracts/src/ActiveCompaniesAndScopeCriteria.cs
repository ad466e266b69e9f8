// Stand-in for the AlneDex Community services, members called by part 079 (Translator web: the
// services ping, the active-companies lookup, the scope criteria of a horizontal language): the
// services are not available here, so every call throws EndpointNotFoundException, as a WCF client
// does when its service is down; the scope criteria are kept in this process (StandInScopeCriterias).
// Only the members this project calls.
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Community.Contracts.Users
{
    public partial class UsersServiceClient
    {
        public void Ping()
        {
            throw CommunityServiceUnavailable.Error("users", "Ping");
        }
    }
}

namespace AlneDex.Services.Community.Contracts.Companies
{
    public partial class CompaniesServiceClient
    {
        public CompanyGetActiveCompaniesByNameResponseMessage CompanyGetActiveCompaniesByName(CompanyGetActiveCompaniesByNameRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "CompanyGetActiveCompaniesByName");
        }
    }

    public partial class CompanyGetActiveCompaniesByNameRequestMessage : RequestMessageDataContract
    {
        public CompanyGetActiveCompaniesByNameRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string Name { get; set; }
        public long? StartIdx { get; set; }
        public long? EndIdx { get; set; }
    }

    public partial class CompanyGetActiveCompaniesByNameResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<CompanyGetActiveCompaniesByNameQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class CompanyGetActiveCompaniesByNameQueryResultSetDataContract
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Administration
{
    public partial class AdministrationServiceClient
    {
        public void SaveSelectedScopeCriterias(SaveSelectedScopeCriteriasRequestMessage request)
        {
            StandInScopeCriterias.Save(request);
        }
    }

    public partial class SaveSelectedScopeCriteriasRequestMessage : RequestMessageDataContract
    {
        public SaveSelectedScopeCriteriasRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CurrentScopeCode { get; set; }
        public string MarketCode { get; set; }
        public string PortalCode { get; set; }
        public string CompanyCode { get; set; }
    }
}
