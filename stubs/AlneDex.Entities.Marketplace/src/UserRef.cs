// Stand-in for the AlneDex Marketplace user references that part 044 (package and receipt consumer
// agents) reads to find the system user: a plain holder whose repository fails because the
// Marketplace store is not available here. Only the members this project calls.
using System.Collections.Generic;

namespace AlneDex.Entities.Marketplace.References
{
    public class GetUserRefByNameQueryParameters
    {
        public string InputString { get; set; }
    }

    public class UserRefRepository
    {
        public List<UserRef> GetUserRefByName(GetUserRefByNameQueryParameters parameters)
        {
            throw MarketplaceStoreUnavailable.Error("UserRef", "GetUserRefByName");
        }

        public UserRef GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("UserRef", "GetById");
        }
    }

    public class UserRef
    {
        private static readonly UserRefRepository _repository = new UserRefRepository();

        public static UserRefRepository Repository
        {
            get { return _repository; }
        }

        public long Id { get; set; }
    }
}
