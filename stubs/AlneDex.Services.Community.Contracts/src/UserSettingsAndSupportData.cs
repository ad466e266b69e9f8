// Stand-in for the AlneDex Community services, more members called by part 031 (MvcBase: user
// settings and passwords, support-data classifications, page redirections, timestamp balance,
// public contract-notice messages, help links): the services are not available here, so every
// call throws EndpointNotFoundException, as a WCF client does when its service is down; the current
// scope answers none (StandInSignedInUser.cs).
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace AlneDex.Services.Community.Contracts.Users
{
    public partial class UsersServiceClient
    {
        public GetFavoriteLanguageResponseMessage GetFavoriteLanguage(GetFavoriteLanguageRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetFavoriteLanguage");
        }

        public GetUserDefaultSettingsResponseMessage GetUserDefaultSettings(GetUserDefaultSettingsRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetUserDefaultSettings");
        }

        public UsersByCodesResponseMessage UsersByCodes(UsersByCodesRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "UsersByCodes");
        }

        public UsersSelectSearchResponseMessage UsersSelectSearch(UsersSelectSearchRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "UsersSelectSearch");
        }

        public UserAccessGetByIdResponseMessage UserAccessGetById(UserAccessGetByIdRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "UserAccessGetById");
        }

        public CUDUserAccessResponseMessage CUDUserAccess(CUDUserAccessRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "CUDUserAccess");
        }

        public CUDPasswordResponseMessage CUDPassword(CUDPasswordRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "CUDPassword");
        }

        public UserAccessLogoutResponseMessage UserAccessLogout(UserAccessLogoutRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "UserAccessLogout");
        }

        public ChangeCompanyResponseMessage ChangeCompany(ChangeCompanyRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "ChangeCompany");
        }

        public PasswordPolicyValidatePasswordResponseMessage PasswordPolicyValidatePassword(PasswordPolicyValidatePasswordRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "PasswordPolicyValidatePassword");
        }

        public PasswordPolicyGetPolicyResponseMessage PasswordPolicyGetPolicy(PasswordPolicyGetPolicyRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "PasswordPolicyGetPolicy");
        }
    }

    public partial class LoadCommunityUserContextResponseMessage
    {
        public AdministrativeModesDataContract AdministratorMode { get; set; }
        public bool InHighContrastMode { get; set; }
    }

    public partial class GetFavoriteLanguageRequestMessage : RequestMessageDataContract
    {
        public GetFavoriteLanguageRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserName { get; set; }
    }

    public partial class GetFavoriteLanguageResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<GetFavoriteLanguageQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class GetFavoriteLanguageQueryResultSetDataContract
    {
        public string Language { get; set; }
    }

    public partial class GetUserDefaultSettingsRequestMessage : RequestMessageDataContract
    {
        public GetUserDefaultSettingsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
        public string CurrentCompanyCode { get; set; }
    }

    public partial class GetUserDefaultSettingsResponseMessage : ResponseMessageDataContract
    {
        public string CultureCode { get; set; }
        public string DefaultLanguageCode { get; set; }
        public string DefaultTimeZoneCode { get; set; }
        public bool InHighContrastMode { get; set; }
    }

    public partial class UsersByCodesRequestMessage : RequestMessageDataContract
    {
        public UsersByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public StringListDataRecord Codes { get; set; }
    }

    public partial class UsersByCodesResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<UsersByCodesQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class UsersByCodesQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
    }

    public partial class UsersSelectSearchRequestMessage : RequestMessageDataContract
    {
        public UsersSelectSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public UsersSelectSearchQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class UsersSelectSearchQueryParametersDataContract
    {
        public string OwnerCompany { get; set; }
        public StringListDataRecord ExcludedCodes { get; set; }
        public string DisplayNameFilter { get; set; }
        public long? StartIdx { get; set; }
        public long? EndIdx { get; set; }
    }

    public partial class UsersSelectSearchResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<UsersSelectSearchQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class UsersSelectSearchQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
    }

    public partial class UserAccessGetByIdRequestMessage : RequestMessageDataContract
    {
        public UserAccessGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public long Id { get; set; }
    }

    public partial class UserAccessGetByIdResponseMessage : ResponseMessageDataContract
    {
        public UserAccessDataContract QueryResult { get; set; }
    }

    /// <summary>A user's access (login) record.</summary>
    public partial class UserAccessDataContract
    {
        public long Id { get; set; }
        public byte[] Password { get; set; }
        public DateTime? PasswordDate { get; set; }

        /// <summary>The update form of this record, carrying the same values.</summary>
        public UserAccessUpdateDataContract TransformToUpdateAttributeGroup()
        {
            return new UserAccessUpdateDataContract { Id = this.Id, Password = this.Password, PasswordDate = this.PasswordDate };
        }
    }

    public partial class UserAccessUpdateDataContract
    {
        public long Id { get; set; }
        public byte[] Password { get; set; }
        public DateTime? PasswordDate { get; set; }
    }

    public partial class CUDUserAccessRequestMessage : RequestMessageDataContract
    {
        public CUDUserAccessRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CustomListDataContract<UserAccessUpdateDataContract> EntitiesToUpdate { get; set; }
    }

    public partial class CUDUserAccessResponseMessage : ResponseMessageDataContract
    {
    }

    public partial class PasswordCreateDataContract
    {
        public byte[] PasswordValue { get; set; }
        public long UserAccessId { get; set; }
    }

    public partial class CUDPasswordRequestMessage : RequestMessageDataContract
    {
        public CUDPasswordRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CustomListDataContract<PasswordCreateDataContract> EntitiesToCreate { get; set; }
    }

    public partial class CUDPasswordResponseMessage : ResponseMessageDataContract
    {
    }

    /// <summary>How a login attempt or session ended.</summary>
    public enum ResultStatesDataContract
    {
        SUCCESS
    }

    public partial class UserAccessLogoutRequestMessage : RequestMessageDataContract
    {
        public UserAccessLogoutRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string LoginGUID { get; set; }
        public string ApplicationName { get; set; }
        public ResultStatesDataContract ResultState { get; set; }
    }

    public partial class UserAccessLogoutResponseMessage : ResponseMessageDataContract
    {
    }

    public partial class ChangeCompanyRequestMessage : RequestMessageDataContract
    {
        public ChangeCompanyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string LoginSkinCode { get; set; }
        public string CompanyCode { get; set; }
    }

    public partial class ChangeCompanyResponseMessage : ResponseMessageDataContract
    {
        public string CompanyName { get; set; }
        public string MarketCode { get; set; }
        public string CAT { get; set; }
        public AdministrativeModesDataContract AdministrativeUser { get; set; }
    }

    /// <summary>The unit of a password policy's validity length.</summary>
    public enum ValidationPeriodDataContract
    {
        Days,
        Weeks,
        Months,
        Years
    }

    public partial class PasswordPolicyValidatePasswordRequestMessage : RequestMessageDataContract
    {
        public PasswordPolicyValidatePasswordRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string Password { get; set; }
        public string CompanyCode { get; set; }
        public string MarketplaceCode { get; set; }
        public string PortalCode { get; set; }
    }

    public partial class PasswordPolicyValidatePasswordResponseMessage : ResponseMessageDataContract
    {
        public bool Valid { get; set; }
        /// <summary>The minimum number of characters.</summary>
        public int Characters { get; set; }
        /// <summary>Which character classes the policy asks for, as a code of three binary digits (e.g. 111).</summary>
        public int Message { get; set; }
    }

    public partial class PasswordPolicyGetPolicyRequestMessage : RequestMessageDataContract
    {
        public PasswordPolicyGetPolicyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
        public string MarketplaceCode { get; set; }
        public string PortalCode { get; set; }
    }

    public partial class PasswordPolicyGetPolicyResponseMessage : ResponseMessageDataContract
    {
        public int Characters { get; set; }
        public int Message { get; set; }
        public ValidationPeriodDataContract DateType { get; set; }
        public int DateLength { get; set; }
    }

    public partial class UserAccessLoggingGetByUserCodeAndCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public UserAccessLoggingGetByUserCodeAndCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract
    {
        public string UserCode { get; set; }
        public string CompanyCode { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Administration
{
    public partial class AdministrationServiceClient
    {
        public GetCurrentScopeResponseMessage GetCurrentScope(GetCurrentScopeRequestMessage request)
        {
            return StandInSignedInUser.GetCurrentScope(request);
        }

        public GetSkinByWaterfallStepsResponseMessage GetSkinByWaterfallSteps(GetSkinByWaterfallStepsRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("administration", "GetSkinByWaterfallSteps");
        }
    }

    public partial class PortalDataContract
    {
        public long Id { get; set; }
    }

    public partial class GetCurrentScopeRequestMessage : RequestMessageDataContract
    {
        public GetCurrentScopeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
        public string MarketCode { get; set; }
        public string PortalCode { get; set; }
    }

    public partial class GetCurrentScopeResponseMessage : ResponseMessageDataContract
    {
        public string CurrentScopeCode { get; set; }
    }

    public partial class GetSkinByWaterfallStepsRequestMessage : RequestMessageDataContract
    {
        public GetSkinByWaterfallStepsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string SkinCode { get; set; }
        public string CompanyCode { get; set; }
        public bool IsPreLogin { get; set; }
        public string PortalCode { get; set; }
        public string ApplicationStaticSkinCode { get; set; }
        public bool OnlySkinCode { get; set; }
    }

    public partial class GetSkinByWaterfallStepsResponseMessage : ResponseMessageDataContract
    {
        public string SkinCode { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Companies
{
    using AlneDex.Services.Community.Contracts.Administration;

    public partial class CompaniesServiceClient
    {
        public CheckIfCompanyIsGroupedResponseMessage CheckIfCompanyIsGrouped(CheckIfCompanyIsGroupedRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "CheckIfCompanyIsGrouped");
        }
    }

    public partial class GetCompanyByCodeQueryResultSetDataContract
    {
        public WantToDODataContract WantToDO { get; set; }
    }

    public partial class CompanySearchQueryInAdminModeRequestMessage
    {
        public string AdminModeCompanyCode { get; set; }
    }

    public partial class CheckIfCompanyIsGroupedRequestMessage : RequestMessageDataContract
    {
        public CheckIfCompanyIsGroupedRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
    }

    public partial class CheckIfCompanyIsGroupedResponseMessage : ResponseMessageDataContract
    {
        public CheckIfCompanyIsGroupedQueryResultSetDataContract QueryResult { get; set; }
    }

    public partial class CheckIfCompanyIsGroupedQueryResultSetDataContract
    {
        public bool? IsGroup { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.SupportData
{
    public partial class SupportDataServiceClient
    {
        public DocClassificationsByUniqueIDsResponseMessage DocClassificationsByUniqueIDs(DocClassificationsByUniqueIDsRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("support data", "DocClassificationsByUniqueIDs");
        }

        public DocClassificationsSelectSearchResponseMessage DocClassificationsSelectSearch(DocClassificationsSelectSearchRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("support data", "DocClassificationsSelectSearch");
        }
    }

    public partial class DocClassificationsByUniqueIDsRequestMessage : RequestMessageDataContract
    {
        public DocClassificationsByUniqueIDsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string Language { get; set; }
        public StringListDataRecord UniqueIDs { get; set; }
    }

    public partial class DocClassificationsByUniqueIDsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<DocClassificationsByUniqueIDsQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class DocClassificationsByUniqueIDsQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string UniqueIdentifier { get; set; }
        public string Description { get; set; }
    }

    public partial class DocClassificationsSelectSearchRequestMessage : RequestMessageDataContract
    {
        public DocClassificationsSelectSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public DocClassificationsSelectSearchQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class DocClassificationsSelectSearchQueryParametersDataContract
    {
        public string OwnerPortalCode { get; set; }
        public string OwnerCompanyCode { get; set; }
        public string Language { get; set; }
        public bool OnlyActive { get; set; }
        public string DescFilter { get; set; }
        public long? StartIdx { get; set; }
        public long? EndIdx { get; set; }
    }

    public partial class DocClassificationsSelectSearchResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<DocClassificationsSelectSearchQueryResultSetDataContract> QueryResult { get; set; }
    }

    public partial class DocClassificationsSelectSearchQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string Description { get; set; }
        public string UniqueIdentifier { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Tendering
{
    public partial class TenderingServiceClient
    {
        public GetActivePageRedirectionResponseMessage GetActivePageRedirection(GetActivePageRedirectionRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetActivePageRedirection");
        }

        public GetMessageReceiversCompanyCodesResponseMessage GetMessageReceiversCompanyCodes(GetMessageReceiversCompanyCodesRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetMessageReceiversCompanyCodes");
        }

        public SendPublicMessageToContractNoticeResponseMessage SendPublicMessageToContractNotice(SendPublicMessageToContractNoticeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "SendPublicMessageToContractNotice");
        }

        public CreateContractNoticePublicMessageResponseMessage CreateContractNoticePublicMessage(CreateContractNoticePublicMessageRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "CreateContractNoticePublicMessage");
        }

        public GetContractByRequestUniqueIdentifierResponseMessage GetContractByRequestUniqueIdentifier(GetContractByRequestUniqueIdentifierRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "GetContractByRequestUniqueIdentifier");
        }

        public BPINCommunicationResponseMessage BPINCommunication(BPINCommunicationRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("tendering", "BPINCommunication");
        }
    }

    /// <summary>Which users a page redirection applies to.</summary>
    public enum RedirectionScopeTypeDataContract
    {
        CompaniesWantDoNothing,
        AllUsers,
        AllUsersIncludingDoNothing
    }

    /// <summary>How often a page redirection is shown.</summary>
    public enum RecurrenceTypeDataContract
    {
        OncePerLogin,
        OncePerCompany,
        OncePerLoginNonDismisable
    }

    public partial class GetActivePageRedirectionRequestMessage : RequestMessageDataContract
    {
        public GetActivePageRedirectionRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetActivePageRedirectionQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class GetActivePageRedirectionQueryParametersDataContract
    {
        public DateTime SystemDate { get; set; }
    }

    public partial class GetActivePageRedirectionResponseMessage : ResponseMessageDataContract
    {
        public GetActivePageRedirectionQueryResultSetDataContract QueryResult { get; set; }
    }

    public partial class GetActivePageRedirectionQueryResultSetDataContract
    {
        public RedirectionScopeTypeDataContract? RedirectionScope { get; set; }
        public RecurrenceTypeDataContract? Recurrence { get; set; }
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

    public partial class SendPublicMessageToContractNoticeRequestMessage : RequestMessageDataContract
    {
        public SendPublicMessageToContractNoticeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public MessageDataContract PublicMessage { get; set; }
        public CustomListDataContract<DocumentDataContract> Attachments { get; set; }
        public string RequestUniqueIdentifier { get; set; }
    }

    public partial class SendPublicMessageToContractNoticeResponseMessage : ResponseMessageDataContract
    {
        public bool Success { get; set; }
    }

    public partial class CreateContractNoticePublicMessageRequestMessage : RequestMessageDataContract
    {
        public CreateContractNoticePublicMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public MessageDataContract Message { get; set; }
        public CustomListDataContract<DocumentDataContract> Attachments { get; set; }
        public string SentByCompanyCode { get; set; }
        public string SentByUserCode { get; set; }
    }

    public partial class CreateContractNoticePublicMessageResponseMessage : ResponseMessageDataContract
    {
    }

    public partial class ContractNoticeDataContract
    {
        public DateTime? PreliminarReportObjectionsDueDate { get; set; }
    }

    public partial class GetContractByRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetContractByRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string RequestUniqueIdentifier { get; set; }
    }

    public partial class GetContractByRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        public ContractNoticeDataContract QueryResult { get; set; }
    }

    public partial class BPINCommunicationRequestMessage : RequestMessageDataContract
    {
        public BPINCommunicationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string Message { get; set; }
        public bool Success { get; set; }
        public PETEventTypeDataContract? EventType { get; set; }
    }

    public partial class BPINCommunicationResponseMessage : ResponseMessageDataContract
    {
    }
}

namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    /// <summary>Client of the Community timestamp (TSA) proxy service.</summary>
    public partial class TsaproxyServiceClient : IDisposable
    {
        public GetTimestampBalanceResponseMessage GetTimestampBalance(GetTimestampBalanceRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("TSA proxy", "GetTimestampBalance");
        }

        public void Dispose()
        {
        }
    }

    /// <summary>What a timestamp-balance check found.</summary>
    public enum TimestampBalanceResultTypeDataContract
    {
        Unknown,
        OK,
        KO,
        OutOfService,
        NotEnoughTimestamps,
        CertificateNotFound
    }

    /// <summary>What an action is going to timestamp: the objects' unique identifiers.</summary>
    public partial class TimestampBalanceObjectDataContract
    {
        public CustomListDataContract<string> UniqueIdentifiers { get; set; }
    }

    public partial class DocumentTimestampBalanceObjectDataContract : TimestampBalanceObjectDataContract
    {
        public string ParentUniqueIdentifier { get; set; }
        public int NumberOfDocuments { get; set; }
    }

    public partial class MessageTimestampBalanceObjectDataContract : TimestampBalanceObjectDataContract
    {
        public int NumberOfAttachments { get; set; }
    }

    public partial class GetTimestampBalanceRequestMessage : RequestMessageDataContract
    {
        public GetTimestampBalanceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
        public TimestampBalanceObjectDataContract TimestampBalanceObject { get; set; }
    }

    public partial class GetTimestampBalanceResponseMessage : ResponseMessageDataContract
    {
        public TimestampBalanceResultDataContract Result { get; set; }
    }

    public partial class TimestampBalanceResultDataContract
    {
        public bool CanExecuteAction { get; set; }
        public string ProviderName { get; set; }
        public string TSAProviderName { get; set; }
        public TimestampBalanceResultTypeDataContract ResultType { get; set; }
        public string TimestampsNecessary { get; set; }
        public string TimestampsOwned { get; set; }
        public string Message { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Directory
{
    public partial class DirectoryServiceClient : IDisposable
    {
        public GetGeneralConfigurationValueByDescriptionResponseMessage GetGeneralConfigurationValueByDescription(GetGeneralConfigurationValueByDescriptionRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("directory", "GetGeneralConfigurationValueByDescription");
        }

        public void Dispose()
        {
        }
    }

    public partial class GetGeneralConfigurationValueByDescriptionRequestMessage : RequestMessageDataContract
    {
        public GetGeneralConfigurationValueByDescriptionRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string Description { get; set; }
    }

    public partial class GetGeneralConfigurationValueByDescriptionResponseMessage : ResponseMessageDataContract
    {
        public string Value { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Help
{
    public partial class HelpServiceClient : IDisposable
    {
        public GetHelpLinkResponseMessage GetHelpLink(GetHelpLinkRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("help", "GetHelpLink");
        }

        public void Dispose()
        {
        }
    }

    public partial class GetHelpLinkRequestMessage : RequestMessageDataContract
    {
        public GetHelpLinkRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string PageId { get; set; }
        public bool IsBuyer { get; set; }
        public bool IsSupplier { get; set; }
    }

    public partial class GetHelpLinkResponseMessage : ResponseMessageDataContract
    {
        public string LinkToHelp { get; set; }
        /// <summary>BUYER, SUPPLIER or PUBLIC.</summary>
        public string LinkToWhatWiki { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Interests
{
    public partial class InterestsServiceClient : IDisposable
    {
        public InterestLastModifiedObjectsResponseMessage InterestLastModifiedObjects(InterestLastModifiedObjectsRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("interests", "InterestLastModifiedObjects");
        }

        public void Dispose()
        {
        }
    }

    public partial class InterestLastModifiedObjectsRequestMessage : RequestMessageDataContract
    {
        public InterestLastModifiedObjectsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InterestLastModifiedObjectsQueryParametersDataContract QueryParameters { get; set; }
    }

    public partial class InterestLastModifiedObjectsQueryParametersDataContract
    {
        public long? StartIdx { get; set; }
        public long? EndIdx { get; set; }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
    }

    public partial class InterestLastModifiedObjectsResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<InterestLastModifiedObjectsQueryResultSetDataContract> QueryResult { get; set; }
    }

    /// <summary>An interest and when it last changed.</summary>
    public partial class InterestLastModifiedObjectsQueryResultSetDataContract
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string ClassName { get; set; }
        public DateTime Date { get; set; }
    }
}
