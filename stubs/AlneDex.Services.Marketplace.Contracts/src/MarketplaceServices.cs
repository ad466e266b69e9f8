// Stand-in for the AlneDex Marketplace services, more members called by part 031 (MvcBase: procedure
// teams and business units in document access, procedure requests/replies/dossiers behind document
// links, application profiles, reply-analysis attachments, last-modified object lists): the services
// are not available here, so every call throws EndpointNotFoundException, as a WCF client does when
// its service is down.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Services.Marketplace.Contracts
{
    internal static class MarketplaceServiceUnavailable
    {
        /// <summary>
        /// Every throwing method below builds its exception here, so callers get the same
        /// EndpointNotFoundException type that a WCF client raises when no endpoint answers, though
        /// this message names the service and operation rather than an endpoint address.
        /// </summary>
        internal static EndpointNotFoundException Error(string service, string operation)
        {
            return new EndpointNotFoundException("The AlneDex Marketplace " + service + " service is not available in this deployment (" + operation + ").");
        }
    }

    /// <summary>One entry of a "last modified objects" list: an object and when it last changed.</summary>
    public abstract partial class LastModifiedObjectQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string ClassName { get; set; }
        public DateTime Date { get; set; }
    }

    public abstract partial class LastModifiedObjectsQueryParametersDataContract
    {
        public long? StartIdx { get; set; }
        public long? EndIdx { get; set; }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
    }
}

namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    public partial class ProcedureTeamsServiceClient : IDisposable
    {
        /// <summary>
        /// The request is ignored and nothing is sent in this stub, unlike a working client, which
        /// sends it and returns the service's reply; the same holds for every throwing method in
        /// this file.
        /// </summary>
        public UsersGroupsByUniqueIDsResponseMessage UsersGroupsByUniqueIDs(UsersGroupsByUniqueIDsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("procedure teams", "UsersGroupsByUniqueIDs");
        }

        public UsersGroupGetUsersGroupsByCompanyAndUserResponseMessage UsersGroupGetUsersGroupsByCompanyAndUser(UsersGroupGetUsersGroupsByCompanyAndUserRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("procedure teams", "UsersGroupGetUsersGroupsByCompanyAndUser");
        }

        public UsersGroupsSelectSearchResponseMessage UsersGroupsSelectSearch(UsersGroupsSelectSearchRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("procedure teams", "UsersGroupsSelectSearch");
        }

        /// <summary>
        /// Dispose releases nothing in this stub, since no channel is ever opened, while a WCF
        /// ClientBase client closes its channel when disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public partial class UsersGroupsByUniqueIDsRequestMessage : RequestMessageDataContract
    {
        public UsersGroupsByUniqueIDsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public StringListDataRecord UniqueIDs { get; set; }
    }

    public partial class UsersGroupsByUniqueIDsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<UsersGroupsByUniqueIDsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class UsersGroupsByUniqueIDsQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string UniqueIdentifier { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public partial class UsersGroupGetUsersGroupsByCompanyAndUserRequestMessage : RequestMessageDataContract
    {
        public UsersGroupGetUsersGroupsByCompanyAndUserRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
    }

    public partial class UsersGroupGetUsersGroupsByCompanyAndUserResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<UsersGroupGetUsersGroupsByCompanyAndUserQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class UsersGroupGetUsersGroupsByCompanyAndUserQueryResultSetDataContract
    {
        public string UniqueIdentifier { get; set; }
    }

    public partial class UsersGroupsSelectSearchRequestMessage : RequestMessageDataContract
    {
        public UsersGroupsSelectSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public UsersGroupsSelectSearchQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class UsersGroupsSelectSearchQueryParametersDataContract
    {
        public string OwnerCompany { get; set; }
        public StringListDataRecord ExcludedUniqueIDs { get; set; }
        public string NameFilter { get; set; }
        public long? StartIdx { get; set; }
        public long? EndIdx { get; set; }
    }

    public partial class UsersGroupsSelectSearchResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<UsersGroupsSelectSearchQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class UsersGroupsSelectSearchQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string UniqueIdentifier { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}

namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    public partial class BusinessunitsServiceClient : IDisposable
    {
        public BusinessUnitsByUniqueIDsResponseMessage BusinessUnitsByUniqueIDs(BusinessUnitsByUniqueIDsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("business units", "BusinessUnitsByUniqueIDs");
        }

        public BusinessUnitGetBusinessUnitsByCompanyAndUserResponseMessage BusinessUnitGetBusinessUnitsByCompanyAndUser(BusinessUnitGetBusinessUnitsByCompanyAndUserRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("business units", "BusinessUnitGetBusinessUnitsByCompanyAndUser");
        }

        public BusinessUnitsSelectSearchResponseMessage BusinessUnitsSelectSearch(BusinessUnitsSelectSearchRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("business units", "BusinessUnitsSelectSearch");
        }

        public BusinessUnitLastModifiedObjectsResponseMessage BusinessUnitLastModifiedObjects(BusinessUnitLastModifiedObjectsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("business units", "BusinessUnitLastModifiedObjects");
        }

        public void Dispose()
        {
        }
    }

    public partial class BusinessUnitsByUniqueIDsRequestMessage : RequestMessageDataContract
    {
        public BusinessUnitsByUniqueIDsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public StringListDataRecord UniqueIDs { get; set; }
    }

    public partial class BusinessUnitsByUniqueIDsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BusinessUnitsByUniqueIDsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class BusinessUnitsByUniqueIDsQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string UniqueIdentifier { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public partial class BusinessUnitGetBusinessUnitsByCompanyAndUserRequestMessage : RequestMessageDataContract
    {
        public BusinessUnitGetBusinessUnitsByCompanyAndUserRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
    }

    public partial class BusinessUnitGetBusinessUnitsByCompanyAndUserResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BusinessUnitGetBusinessUnitsByCompanyAndUserQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class BusinessUnitGetBusinessUnitsByCompanyAndUserQueryResultSetDataContract
    {
        public string BusinessUnitUniqueIdentifier { get; set; }
    }

    public partial class BusinessUnitsSelectSearchRequestMessage : RequestMessageDataContract
    {
        public BusinessUnitsSelectSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public BusinessUnitsSelectSearchQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class BusinessUnitsSelectSearchQueryParametersDataContract
    {
        public string OwnerCompany { get; set; }
        public StringListDataRecord ExcludedUniqueIDs { get; set; }
        public string NameFilter { get; set; }
        public long? StartIdx { get; set; }
        public long? EndIdx { get; set; }
    }

    public partial class BusinessUnitsSelectSearchResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BusinessUnitsSelectSearchQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class BusinessUnitsSelectSearchQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string UniqueIdentifier { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public partial class BusinessUnitLastModifiedObjectsRequestMessage : RequestMessageDataContract
    {
        public BusinessUnitLastModifiedObjectsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public BusinessUnitLastModifiedObjectsQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class BusinessUnitLastModifiedObjectsQueryParametersDataContract : LastModifiedObjectsQueryParametersDataContract
    {
    }

    public partial class BusinessUnitLastModifiedObjectsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BusinessUnitLastModifiedObjectsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class BusinessUnitLastModifiedObjectsQueryResultSetDataContract : LastModifiedObjectQueryResultSetDataContract
    {
    }
}

namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    public partial class ProcedureProfileServiceClient : IDisposable
    {
        public GetProcedureProfileInstanceByUniqueIdentifierResponseMessage GetProcedureProfileInstanceByUniqueIdentifier(GetProcedureProfileInstanceByUniqueIdentifierRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("procedure profile", "GetProcedureProfileInstanceByUniqueIdentifier");
        }

        public void Dispose()
        {
        }
    }

    public partial class GetProcedureProfileInstanceByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetProcedureProfileInstanceByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UniqueIdentifier { get; set; }
    }

    public partial class GetProcedureProfileInstanceByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        public ProcedureProfileInstanceDataContract QueryResult { get; set; }
    }

    /// <summary>A procedure profile instance: the catalog (name and version) it was made from.</summary>
    public partial class ProcedureProfileInstanceDataContract
    {
        public string CatalogName { get; set; }
        public string CatalogVersion { get; set; }
    }
}

namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    public partial class TenderingServiceClient : IDisposable
    {
        public GetProcedureRequestByUniqueIdentifierResponseMessage GetProcedureRequestByUniqueIdentifier(GetProcedureRequestByUniqueIdentifierRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "GetProcedureRequestByUniqueIdentifier");
        }

        public ProcedureReplyGetByUniqueIdentifierResponseMessage ProcedureReplyGetByUniqueIdentifier(ProcedureReplyGetByUniqueIdentifierRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "ProcedureReplyGetByUniqueIdentifier");
        }

        public GetBuyerDossierByUniqueIdentifierWithNoLockResponseMessage GetBuyerDossierByUniqueIdentifierWithNoLock(GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "GetBuyerDossierByUniqueIdentifierWithNoLock");
        }

        public CopyMessageAttachmentsToReplyAnalysisResponseMessage CopyMessageAttachmentsToReplyAnalysis(CopyMessageAttachmentsToReplyAnalysisRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "CopyMessageAttachmentsToReplyAnalysis");
        }

        public CheckIfReplyAnalysisHasAttachmentsAddedByBuyerResponseMessage CheckIfReplyAnalysisHasAttachmentsAddedByBuyer(CheckIfReplyAnalysisHasAttachmentsAddedByBuyerRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "CheckIfReplyAnalysisHasAttachmentsAddedByBuyer");
        }

        public BuyerDossierLastModifiedObjectsResponseMessage BuyerDossierLastModifiedObjects(BuyerDossierLastModifiedObjectsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "BuyerDossierLastModifiedObjects");
        }

        public OpportunityDossierLastModifiedObjectsResponseMessage OpportunityDossierLastModifiedObjects(OpportunityDossierLastModifiedObjectsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "OpportunityDossierLastModifiedObjects");
        }

        public ProcedureReplyLastModifiedObjectsResponseMessage ProcedureReplyLastModifiedObjects(ProcedureReplyLastModifiedObjectsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "ProcedureReplyLastModifiedObjects");
        }

        public ProcedureRequestLastModifiedObjectsResponseMessage ProcedureRequestLastModifiedObjects(ProcedureRequestLastModifiedObjectsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("tendering", "ProcedureRequestLastModifiedObjects");
        }

        public void Dispose()
        {
        }
    }

    /// <summary>States of a procedure request (draft, created, versioned).</summary>
    public enum ProcedureRequestStateDataContract
    {
        Rascunho,
        Criada,
        Versionada
    }

    /// <summary>States of a buyer dossier (draft, created, versioned).</summary>
    public enum BuyerDossierStateDataContract
    {
        Rascunho,
        Criada,
        Versionada
    }

    public abstract partial class UniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        protected UniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UniqueIdentifier { get; set; }
    }

    public partial class GetProcedureRequestByUniqueIdentifierRequestMessage : UniqueIdentifierRequestMessage
    {
        public GetProcedureRequestByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public partial class GetProcedureRequestByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        public ProcedureRequestDataContract QueryResult { get; set; }
    }

    public partial class ProcedureRequestDataContract
    {
        public string UniqueIdentifier { get; set; }
        public string Code { get; set; }
        public string Reference { get; set; }
        public string PPI { get; set; }
        public string ProfileDocUniqueName { get; set; }
        public ProcedureRequestStateDataContract? BaseState { get; set; }
    }

    public partial class ProcedureReplyGetByUniqueIdentifierRequestMessage : UniqueIdentifierRequestMessage
    {
        public ProcedureReplyGetByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public partial class ProcedureReplyGetByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        public ProcedureReplyDataContract QueryResult { get; set; }
    }

    public partial class ProcedureReplyDataContract
    {
        public string UniqueIdentifier { get; set; }
        public string Reference { get; set; }
        public string PPI { get; set; }
    }

    public partial class GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage : UniqueIdentifierRequestMessage
    {
        public GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public partial class GetBuyerDossierByUniqueIdentifierWithNoLockResponseMessage : ResponseMessageDataContract
    {
        public BuyerDossierDataContract QueryResult { get; set; }
    }

    public partial class BuyerDossierDataContract
    {
        public string UniqueIdentifier { get; set; }
        public string Code { get; set; }
        public string PPI { get; set; }
        public string ProfileDocUniqueName { get; set; }
        public BuyerDossierStateDataContract? BaseState { get; set; }
    }

    /// <summary>Names the reply analysis of one supplier's reply to a buyer's procedure.</summary>
    public abstract partial class ReplyAnalysisRequestMessage : RequestMessageDataContract
    {
        protected ReplyAnalysisRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string BuyerPPI { get; set; }
        public string RequestIdentifier { get; set; }
        public string SupplierAdress { get; set; }
    }

    public partial class CopyMessageAttachmentsToReplyAnalysisRequestMessage : ReplyAnalysisRequestMessage
    {
        public CopyMessageAttachmentsToReplyAnalysisRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CustomListDataContract<long> AttachmentsList { get; set; }
    }

    public partial class CopyMessageAttachmentsToReplyAnalysisResponseMessage : ResponseMessageDataContract
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }

    public partial class CheckIfReplyAnalysisHasAttachmentsAddedByBuyerRequestMessage : ReplyAnalysisRequestMessage
    {
        public CheckIfReplyAnalysisHasAttachmentsAddedByBuyerRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CustomListDataContract<string> FileIds { get; set; }
    }

    public partial class CheckIfReplyAnalysisHasAttachmentsAddedByBuyerResponseMessage : ResponseMessageDataContract
    {
        public bool AlreadyHasBuyerAttachments { get; set; }
    }

    public partial class BuyerDossierLastModifiedObjectsRequestMessage : RequestMessageDataContract
    {
        public BuyerDossierLastModifiedObjectsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public BuyerDossierLastModifiedObjectsQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class BuyerDossierLastModifiedObjectsQueryParametersDataContract : LastModifiedObjectsQueryParametersDataContract
    {
    }

    public partial class BuyerDossierLastModifiedObjectsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<BuyerDossierLastModifiedObjectsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class BuyerDossierLastModifiedObjectsQueryResultSetDataContract : LastModifiedObjectQueryResultSetDataContract
    {
    }

    public partial class OpportunityDossierLastModifiedObjectsRequestMessage : RequestMessageDataContract
    {
        public OpportunityDossierLastModifiedObjectsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public OpportunityDossierLastModifiedObjectsQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class OpportunityDossierLastModifiedObjectsQueryParametersDataContract : LastModifiedObjectsQueryParametersDataContract
    {
    }

    public partial class OpportunityDossierLastModifiedObjectsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<OpportunityDossierLastModifiedObjectsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class OpportunityDossierLastModifiedObjectsQueryResultSetDataContract : LastModifiedObjectQueryResultSetDataContract
    {
    }

    public partial class ProcedureReplyLastModifiedObjectsRequestMessage : RequestMessageDataContract
    {
        public ProcedureReplyLastModifiedObjectsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public ProcedureReplyLastModifiedObjectsQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class ProcedureReplyLastModifiedObjectsQueryParametersDataContract : LastModifiedObjectsQueryParametersDataContract
    {
    }

    public partial class ProcedureReplyLastModifiedObjectsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<ProcedureReplyLastModifiedObjectsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class ProcedureReplyLastModifiedObjectsQueryResultSetDataContract : LastModifiedObjectQueryResultSetDataContract
    {
    }

    public partial class ProcedureRequestLastModifiedObjectsRequestMessage : RequestMessageDataContract
    {
        public ProcedureRequestLastModifiedObjectsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public ProcedureRequestLastModifiedObjectsQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class ProcedureRequestLastModifiedObjectsQueryParametersDataContract : LastModifiedObjectsQueryParametersDataContract
    {
    }

    public partial class ProcedureRequestLastModifiedObjectsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<ProcedureRequestLastModifiedObjectsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class ProcedureRequestLastModifiedObjectsQueryResultSetDataContract : LastModifiedObjectQueryResultSetDataContract
    {
    }
}

namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    public partial class CrmServiceClient
    {
        public LeadLastModifiedObjectsResponseMessage LeadLastModifiedObjects(LeadLastModifiedObjectsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("crm", "LeadLastModifiedObjects");
        }
    }

    public partial class LeadLastModifiedObjectsRequestMessage : RequestMessageDataContract
    {
        public LeadLastModifiedObjectsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public LeadLastModifiedObjectsQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class LeadLastModifiedObjectsQueryParametersDataContract : LastModifiedObjectsQueryParametersDataContract
    {
    }

    public partial class LeadLastModifiedObjectsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<LeadLastModifiedObjectsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class LeadLastModifiedObjectsQueryResultSetDataContract : LastModifiedObjectQueryResultSetDataContract
    {
    }
}

namespace AlneDex.Services.Marketplace.Contracts.AppProfiles
{
    public partial class AppProfilesServiceClient : IDisposable
    {
        public GetUserContextUserApplicationProfileResponseMessage GetUserContextUserApplicationProfile(GetUserContextUserApplicationProfileRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("application profiles", "GetUserContextUserApplicationProfile");
        }

        public void Dispose()
        {
        }
    }

    public partial class GetUserContextUserApplicationProfileRequestMessage : RequestMessageDataContract
    {
        public GetUserContextUserApplicationProfileRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
        public string CompanyCode { get; set; }
        public long? DefaultProfileId { get; set; }
    }

    public partial class GetUserContextUserApplicationProfileResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<ApplicationUserProfileDataContract> ApplicationUserProfileList { get; set; }
        public CustomListDataContract<QuickAccessAreaDataContract> QuickAccessAreas { get; set; }
        public CustomListDataContract<GetPageConfigurationByIdQueryResultSetDataContract> PageConfigurations { get; set; }
        /// <summary>The global-search filters of the profile.</summary>
        public CustomListDataContract<string> GlobalSearchFilters { get; set; }
    }
}

namespace AlneDex.Services.Marketplace.Contracts.Messages
{
    public partial class MessagesServiceClient : IDisposable
    {
        public GetMessageReceiversCompanyCodesResponseMessage GetMessageReceiversCompanyCodes(GetMessageReceiversCompanyCodesRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("messages", "GetMessageReceiversCompanyCodes");
        }

        public UpdateReplyMessageRecipientsResponseMessage UpdateReplyMessageRecipients(UpdateReplyMessageRecipientsRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("messages", "UpdateReplyMessageRecipients");
        }

        public void Dispose()
        {
        }
    }

    public partial class GetMessageReceiversCompanyCodesRequestMessage : RequestMessageDataContract
    {
        public GetMessageReceiversCompanyCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CustomListDataContract<string> Addresses { get; set; }
    }

    public partial class GetMessageReceiversCompanyCodesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<string> CompanyCodes { get; set; }
        public Dictionary<string, bool> CompanyIsActive { get; set; }
    }

    public partial class UpdateReplyMessageRecipientsRequestMessage : RequestMessageDataContract
    {
        public UpdateReplyMessageRecipientsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public Guid MessageGuid { get; set; }
    }

    public partial class UpdateReplyMessageRecipientsResponseMessage : ResponseMessageDataContract
    {
    }
}

namespace AlneDex.Services.Marketplace.Contracts.Users
{
    public partial class UsersServiceClient
    {
        public MembershipCancelResponseMessage MembershipCancel(MembershipCancelRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("users", "MembershipCancel");
        }
    }

    public partial class MembershipCancelRequestMessage : RequestMessageDataContract
    {
        public MembershipCancelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        /// <summary>Key: the membership id; Value: the user code.</summary>
        public CustomListDataContract<LongValuePairDataContract> MembershipsToCancel { get; set; }
    }

    public partial class MembershipCancelResponseMessage : ResponseMessageDataContract
    {
    }
}

namespace AlneDex.Services.Marketplace.Contracts.References
{
    public partial class ReferencesServiceClient
    {
        public GetCompanyRefByCodeResponseMessage GetCompanyRefByCode(GetCompanyRefByCodeRequestMessage request)
        {
            throw MarketplaceServiceUnavailable.Error("references", "GetCompanyRefByCode");
        }
    }

    public partial class GetUserRefByCodeQueryResultSetDataContract
    {
        public string DisplayName { get; set; }
    }

    public partial class GetCompanyRefByCodeRequestMessage : RequestMessageDataContract
    {
        public GetCompanyRefByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string Code { get; set; }
    }

    public partial class GetCompanyRefByCodeResponseMessage : ResponseMessageDataContract
    {
        public GetCompanyRefByCodeQueryResultSetDataContract QueryResult { get; set; }
    }

    public partial class GetCompanyRefByCodeQueryResultSetDataContract
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
