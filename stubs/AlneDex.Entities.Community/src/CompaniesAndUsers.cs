// Stand-in for the AlneDex Community company and user entities: plain data holders whose
// repositories fail because the Community store is not available here (see
// CommunityStoreUnavailable). Only the members this project calls; classes are partial so other
// parts' members can be added beside them.
namespace AlneDex.Entities.Community.Companies
{
    public partial class CompanyRepository
    {
        public Company GetCompanyByCode(string companyCode)
        {
            throw CommunityStoreUnavailable.Error("Company", "GetCompanyByCode");
        }
    }

    public partial class Company
    {
        private static readonly CompanyRepository _repository = new CompanyRepository();

        public static CompanyRepository Repository
        {
            get { return _repository; }
        }

        public string LegalName { get; set; }

        public string VAT { get; set; }
    }
}

namespace AlneDex.Entities.Community.Users
{
    public partial class UserRepository
    {
        public User GetUserByUserCode(string userCode)
        {
            throw CommunityStoreUnavailable.Error("User", "GetUserByUserCode");
        }
    }

    public partial class User
    {
        private static readonly UserRepository _repository = new UserRepository();

        public static UserRepository Repository
        {
            get { return _repository; }
        }

        public string DisplayName { get; set; }
    }
}
