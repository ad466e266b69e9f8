// Stand-in for the AlneDex Community entities that part 029 (create company group dispatcher agent)
// uses: plain data holders whose repository, persist and delete calls fail because the Community
// store is not available here (see CommunityStoreUnavailable). Only the members this project calls.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using AlneDex.Entities.Community.Common;

namespace AlneDex.Entities.Community.Administration
{
    public partial class MarketRepository
    {
        public Market MarketGetByCode(string code)
        {
            throw CommunityStoreUnavailable.Error("Market", "MarketGetByCode");
        }
    }

    public partial class Market
    {
        private static readonly MarketRepository _repository = new MarketRepository();

        public static MarketRepository Repository
        {
            get { return _repository; }
        }

        public long Id { get; set; }
    }

    public partial class CompanyMarketplaceConfigurationsRepository
    {
        public void DeleteByCompanyCode(string companyCode)
        {
            throw CommunityStoreUnavailable.Error("CompanyMarketplaceConfigurations", "DeleteByCompanyCode");
        }
    }

    /// <summary>The marketplace configuration a company uses in a portal.</summary>
    public partial class CompanyMarketplaceConfigurations
    {
        private static readonly CompanyMarketplaceConfigurationsRepository _repository = new CompanyMarketplaceConfigurationsRepository();

        public static CompanyMarketplaceConfigurationsRepository Repository
        {
            get { return _repository; }
        }

        public string Company { get; set; }

        public string Portal { get; set; }

        public string MarketplaceConfiguration { get; set; }

        public void Persist()
        {
            throw CommunityStoreUnavailable.Error("CompanyMarketplaceConfigurations", "Persist");
        }

        public void Delete()
        {
            throw CommunityStoreUnavailable.Error("CompanyMarketplaceConfigurations", "Delete");
        }
    }
}

namespace AlneDex.Entities.Community.Common
{
    public partial class Contact
    {
        public string CountryCode { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
        public string StreetAddress { get; set; }
        public string ZipCode { get; set; }
        public string FaxNumber { get; set; }
        public string SelectedLocationCode { get; set; }
        public string SelectedLocationNorm { get; set; }
        public string SelectedLocationVersion { get; set; }
        public string State { get; set; }
        public string Province { get; set; }
    }
}

namespace AlneDex.Entities.Community.Companies
{
    /// <summary>What a company wants to do; the agent casts the outbox item's number onto it, in the
    /// same order as its mapping onto the store contract's WantToDODataContract.</summary>
    public enum WantToDOEnum
    {
        CreateNewLead,
        JustExpandLicences,
        MigrateDossiers
    }

    /// <summary>A member's approval of its share in a company group; 0 is the state still to be
    /// approved, whose members are notified.</summary>
    public enum GroupShareApprovalStatesEnum
    {
        Pending
    }

    public partial class CompanyRepository
    {
        public IEnumerable<Company> CompanyGetCompaniesByCodes(StringListDataRecord codes)
        {
            throw CommunityStoreUnavailable.Error("Company", "CompanyGetCompaniesByCodes");
        }
    }

    public partial class Company
    {
        private List<Document> _relatedDocuments = new List<Document>();

        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string CommercialName { get; set; }
        public bool IsGroup { get; set; }
        public bool IsActive { get; set; }
        public WantToDOEnum WantToDO { get; set; }
        public string TimeZoneRefDataCode { get; set; }
        public long? MainMarketId { get; set; }
        public string CountryOriginCode { get; set; }
        public string CountryOriginVersion { get; set; }
        public string CountryOriginNorm { get; set; }
        public long CompanyTypeId { get; set; }
        public long? TypeOfDocumentId { get; set; }
        public string DefaultMarketplaceConfiguration { get; set; }
        public string CreatedByCompanyCode { get; set; }
        public string CreatedByUserCode { get; set; }
        public long? PrimaryContactId { get; set; }
        public DateTime? Incorporation { get; set; }
        public string PortalsIds { get; set; }
        public Contact Contact { get; set; }
        public string NotificationsEmailAddress { get; set; }

        public List<Document> RelatedDocuments
        {
            get { return _relatedDocuments; }
        }

        public void Persist()
        {
            throw CommunityStoreUnavailable.Error("Company", "Persist");
        }

        public void Delete()
        {
            throw CommunityStoreUnavailable.Error("Company", "Delete");
        }
    }

    public partial class MembershipRepository
    {
        public IEnumerable<Membership> ByCompanyMemberships(long companyId)
        {
            throw CommunityStoreUnavailable.Error("Membership", "ByCompanyMemberships");
        }
    }

    /// <summary>A user's membership of a company.</summary>
    public partial class Membership
    {
        private static readonly MembershipRepository _repository = new MembershipRepository();

        public static MembershipRepository Repository
        {
            get { return _repository; }
        }

        public AdministrativeModesEnum AdministrativeUser { get; set; }
        public long CompanyId { get; set; }
        public long? UserId { get; set; }
        public MembershipStateEnum State { get; set; }

        /// <summary>The membership's access token.</summary>
        public string CAT { get; set; }

        /// <summary>Makes a new random access token for the membership.</summary>
        public string GenerateCAT()
        {
            return Guid.NewGuid().ToString("N");
        }

        public void Persist()
        {
            throw CommunityStoreUnavailable.Error("Membership", "Persist");
        }

        public void Delete()
        {
            throw CommunityStoreUnavailable.Error("Membership", "Delete");
        }
    }

    public partial class GroupShareRepository
    {
        public IEnumerable<GroupShare> ByCompanyGroupCompanies(long companyGroupCompaniesId)
        {
            throw CommunityStoreUnavailable.Error("GroupShare", "ByCompanyGroupCompanies");
        }
    }

    /// <summary>A member company's share in a company group.</summary>
    public partial class GroupShare
    {
        private static readonly GroupShareRepository _repository = new GroupShareRepository();

        public static GroupShareRepository Repository
        {
            get { return _repository; }
        }

        public bool IsLeader { get; set; }
        public decimal GroupQuota { get; set; }
        public long CompanyGroupId { get; set; }
        public long CompanyGroupCompaniesId { get; set; }
        public GroupShareApprovalStatesEnum ApprovalState { get; set; }

        public void Persist()
        {
            throw CommunityStoreUnavailable.Error("GroupShare", "Persist");
        }

        public void Delete()
        {
            throw CommunityStoreUnavailable.Error("GroupShare", "Delete");
        }
    }

    public partial class GetCompaniesFromCompanyGroupByIdQueryResultSet
    {
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public bool IsLeader { get; set; }
        public decimal GroupQuota { get; set; }
        public GroupShareApprovalStatesEnum ApprovalState { get; set; }
    }
}

namespace AlneDex.Entities.Community.Users
{
    public partial class UserRepository
    {
        public User UserGetByCode(string userCode)
        {
            throw CommunityStoreUnavailable.Error("User", "UserGetByCode");
        }
    }

    public partial class User
    {
        public long Id { get; set; }
    }
}

namespace AlneDex.Entities.Community.Directory.BusinessTransactions
{
    using AlneDex.Entities.Community.Companies;

    public partial class NotifyCompanyGroupMemberBusinessTransactionInput
    {
        public string CompanyGroupCode { get; set; }
        public string CompanyGroupName { get; set; }
        public CustomList<GetCompaniesFromCompanyGroupByIdQueryResultSet> Members { get; set; }
    }

    /// <summary>Notifies a member company that it was added to a company group.</summary>
    public partial class NotifyCompanyGroupMemberBusinessTransaction : IDisposable
    {
        public NotifyCompanyGroupMemberBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        {
        }

        public NotifyCompanyGroupMemberBusinessTransactionInput Input { get; set; }

        public void Execute()
        {
            throw CommunityStoreUnavailable.Error("NotifyCompanyGroupMemberBusinessTransaction", "Execute");
        }

        public void Dispose()
        {
        }
    }
}
