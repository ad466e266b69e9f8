// Stand-in for the AlneDex Marketplace entities that part 066 (custom mail message consumer agent)
// reads to find the users to mail: alert subscriptions, business units and their users, users
// groups, workflow users of a PPI, opportunity dossier interest, reply submitters, contract users
// and procedure request submitters. Plain data holders whose repository calls fail because the
// Marketplace store is not available here. Where the entity already stands here with another base,
// or its repository is not partial, XGenerated only hands out X's repository and the calls are
// extension methods. Only the members this project calls.
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Events
{
    public partial class AlertSubscriptionRepository
    {
        public List<AlertSubscription> GetAlertSubscriptionsByCompanyCode(string companyCode)
        {
            throw MarketplaceStoreUnavailable.Error("AlertSubscription", "GetAlertSubscriptionsByCompanyCode");
        }
    }

    public abstract partial class AlertSubscriptionGenerated
    {
        private static readonly AlertSubscriptionRepository _repository = new AlertSubscriptionRepository();

        public static AlertSubscriptionRepository Repository
        {
            get { return _repository; }
        }
    }

    /// <summary>A company's subscription to one e-mail alert group, with the entries it mails.</summary>
    public partial class AlertSubscription : AlertSubscriptionGenerated
    {
        public AlertSubscription()
        {
            AlertSubscriptionEmailList = new List<AlertSubscriptionEmail>();
        }

        public long EmailAlertGroupId { get; set; }
        public bool? SendToCompanyEmail { get; set; }
        public List<AlertSubscriptionEmail> AlertSubscriptionEmailList { get; set; }
    }

    /// <summary>One entry of a subscription: a users group, business unit, user or address.</summary>
    public partial class AlertSubscriptionEmail
    {
        public string Interest { get; set; }
        public long? UsersGroupId { get; set; }
        public long? BusinessUnitId { get; set; }
        public string UserCode { get; set; }
        public string Email { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.ProcedureTeams
{
    public partial class UsersGroupMemberRepository
    {
        public List<UsersGroupMember> GetUsersGroupMembersByUsersGroupId(long usersGroupId)
        {
            throw MarketplaceStoreUnavailable.Error("UsersGroupMember", "GetUsersGroupMembersByUsersGroupId");
        }
    }

    public abstract partial class UsersGroupMemberGenerated
    {
        private static readonly UsersGroupMemberRepository _repository = new UsersGroupMemberRepository();

        public static UsersGroupMemberRepository Repository
        {
            get { return _repository; }
        }
    }

    public partial class UsersGroupMember : UsersGroupMemberGenerated
    {
        public string MemberCode { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Businessunits
{
    public partial class GetBusinessUnitsUsersRecursiveQueryResultSet
    {
        public string UserCode { get; set; }
    }

    public partial class BusinessUnitRepository
    {
        public List<BusinessUnit> GetBusinessUnitsByIdList(EntityIdListDataRecord ids)
        {
            throw MarketplaceStoreUnavailable.Error("BusinessUnit", "GetBusinessUnitsByIdList");
        }

        public List<GetBusinessUnitsUsersRecursiveQueryResultSet> GetBusinessUnitsUsersRecursive(StringListDataRecord businessUnitUniqueIdentifiers, bool recursive)
        {
            throw MarketplaceStoreUnavailable.Error("BusinessUnit", "GetBusinessUnitsUsersRecursive");
        }
    }

    public abstract partial class BusinessUnitGenerated
    {
        private static readonly BusinessUnitRepository _repository = new BusinessUnitRepository();

        public static BusinessUnitRepository Repository
        {
            get { return _repository; }
        }
    }

    public partial class BusinessUnit : BusinessUnitGenerated
    {
        public string UniqueIdentifier { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    public partial class GetUsersFromWorkflowQueryResultSet
    {
        public string UserCode { get; set; }
    }

    public static partial class ProcedureProfileInstanceRepositoryExtensions
    {
        public static List<GetUsersFromWorkflowQueryResultSet> GetUsersFromOpeningWorkflowByPPIUniqueIdentifier(this ProcedureProfileInstanceRepository repository, string ppiUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureProfileInstance", "GetUsersFromOpeningWorkflowByPPIUniqueIdentifier");
        }

        public static List<GetUsersFromWorkflowQueryResultSet> GetUsersFromWorkflowByPPIAndByHookName(this ProcedureProfileInstanceRepository repository, string ppiUniqueIdentifier, string hookName)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureProfileInstance", "GetUsersFromWorkflowByPPIAndByHookName");
        }
    }
}

namespace AlneDex.Entities.Marketplace.References
{
    public partial class GetSubmissionUserForProcedureRequestByUniqueIdentifierQueryResultSet
    {
        public string SubmissionUser { get; set; }
    }

    public partial class UserRefGenerated
    {
        public static UserRefRepository Repository
        {
            get { return UserRef.Repository; }
        }
    }

    public static partial class UserRefRepositoryExtensions
    {
        public static GetSubmissionUserForProcedureRequestByUniqueIdentifierQueryResultSet GetSubmissionUserForProcedureRequestByUniqueIdentifier(this UserRefRepository repository, string procedureRequestUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("UserRef", "GetSubmissionUserForProcedureRequestByUniqueIdentifier");
        }
    }
}

namespace AlneDex.Entities.Marketplace.Tendering
{
    public partial class GetUserMarkedInterestForOpportunityDossierByUniqueIdentifierQueryResultSet
    {
        public string UserMarkedInterest { get; set; }
    }

    public partial class OpportunityDossierRepository
    {
        public GetUserMarkedInterestForOpportunityDossierByUniqueIdentifierQueryResultSet GetUserMarkedInterestForOpportunityDossierByUniqueIdentifier(string buyerOpportunityDossierUniqueIdentifier, string supplierOpportunityDossierUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("OpportunityDossier", "GetUserMarkedInterestForOpportunityDossierByUniqueIdentifier");
        }
    }

    public partial class OpportunityDossierGenerated
    {
        public static OpportunityDossierRepository Repository
        {
            get { return OpportunityDossier.Repository; }
        }
    }

    public partial class GetUsersThatSubmitedRepliesByOpportunityDossierQueryResultSet
    {
        public string UserCode { get; set; }
    }

    public partial class ProcedureReplyRepository
    {
        public PagedList<GetUsersThatSubmitedRepliesByOpportunityDossierQueryResultSet> GetUsersThatSubmitedRepliesByOpportunityDossier(string buyerOpportunityDossierUniqueIdentifier, string supplierOpportunityDossierUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureReply", "GetUsersThatSubmitedRepliesByOpportunityDossier");
        }
    }

    public abstract partial class ProcedureReplyGenerated
    {
        private static readonly ProcedureReplyRepository _repository = new ProcedureReplyRepository();

        public static ProcedureReplyRepository Repository
        {
            get { return _repository; }
        }
    }

    /// <summary>The user code a contract is sent to or was replied by.</summary>
    public partial class ContractUserCodeQueryResultSet
    {
        public string UserCode { get; set; }
    }

    public partial class SalesContractRepository
    {
        public ContractUserCodeQueryResultSet GetContractSendToBuyerUserCodeByContractUniqueIdentifier(string contractUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "GetContractSendToBuyerUserCodeByContractUniqueIdentifier");
        }

        public ContractUserCodeQueryResultSet GetUserThatSubmittedReplyBySalesContractUniqueIdentifier(string salesContractUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "GetUserThatSubmittedReplyBySalesContractUniqueIdentifier");
        }
    }

    public partial class ProcurementContractRepository
    {
        public ContractUserCodeQueryResultSet GetContractSendToSupplierUserCodeByContractUniqueIdentifier(string contractUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContract", "GetContractSendToSupplierUserCodeByContractUniqueIdentifier");
        }
    }

    public partial class ProcurementContractGenerated
    {
        public static ProcurementContractRepository Repository
        {
            get { return ProcurementContract.Repository; }
        }
    }
}
