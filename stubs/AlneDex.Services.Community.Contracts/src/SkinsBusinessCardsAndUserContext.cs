// Stand-in for the AlneDex Community services, members called by part 031 (MvcBase: skins, business
// cards, admin-mode company/user selection, community user context, platform alerts): the services
// are not available here, so every call throws EndpointNotFoundException, except the community user
// context of the user the stand-in sign-in signs in (StandInSignedInUser.cs). The client classes are
// not partial, so the calls are extension methods.
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Services.Community.Contracts.Administration
{
    public static partial class AdministrationServiceClientExtensions
    {
        public static GetSkinDataByCodeResponseMessage GetSkinDataByCode(this AdministrationServiceClient client, GetSkinDataByCodeRequestMessage request)
        {
            // Like every call in this file except LoadCommunityUserContext, throws for any request
            // without reading its fields, where the Community service client would send the
            // request to the service and return its answer.
            throw CommunityServiceUnavailable.Error("administration", "GetSkinDataByCode");
        }
    }

    public class GetSkinDataByCodeRequestMessage : RequestMessageDataContract
    {
        public GetSkinDataByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string SkinCode { get; set; }
    }

    public class GetSkinDataByCodeResponseMessage : ResponseMessageDataContract
    {
        public SkinDataContract Skin { get; set; }
        public CustomListDataContract<SkinMenuDataContract> MenuItems { get; set; }
        public CustomListDataContract<SkinFooterDataContract> FooterItems { get; set; }
        public SkinContactsDataContract SkinContacts { get; set; }
    }

    public class SkinDataContract
    {
        public long Id { get; set; }
        public ActivationStateDataContract ActivationState { get; set; }
        public string Code { get; set; }
        public string ExtraQueryParams { get; set; }
        public string HCLogoCropData { get; set; }
        public string HCLogoFileId { get; set; }
        public string HCLogoImage { get; set; }
        public MultiLanguageDataContractValueCollection<string> HTMLLoginCode { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsToHideFieldsetClientCertificate { get; set; }
        public bool? IsToShowRegisterButton { get; set; }
        public string LogoCropData { get; set; }
        public string LogoFileId { get; set; }
        public string LogoImage { get; set; }
        public PreOrPostLoginDataContract PreOrPostLogin { get; set; }
        public long? SkinContactsSkinId { get; set; }
        public bool? StandardFooter { get; set; }
        public bool? StandardMenu { get; set; }
        public string HeaderBackgroundColor { get; set; }
        public string HeaderLabelsColor { get; set; }
        public string MenuBackgroundColor { get; set; }
        public string MenuItemsColor { get; set; }
        public string IWantToBackgroundColor { get; set; }
        public string IWantToColor { get; set; }
        public string HeaderClockUTCColor { get; set; }
        public string HeaderClockHoursColor { get; set; }
        public string HeaderDetailBottomColor { get; set; }
        public StyleDefinitionDataContract? HeaderStyle { get; set; }
        public StyleDefinitionDataContract? HeaderLabelsStyle { get; set; }
        public StyleDefinitionDataContract? MenuStyle { get; set; }
        public StyleDefinitionDataContract? IWantToStyle { get; set; }
    }

    public enum ActivationStateDataContract
    {
        Inactive,
        Active
    }

    public enum PreOrPostLoginDataContract
    {
        PreLogin,
        PostLogin
    }

    public class SkinMenuDataContract
    {
        public long Id { get; set; }
        public MultiLanguageDataContractValueCollection<string> Name { get; set; }
        public MultiLanguageDataContractValueCollection<string> URL { get; set; }
        public string StandardOptionScreenCode { get; set; }
    }

    public class SkinFooterDataContract
    {
        public long Id { get; set; }
        public MultiLanguageDataContractValueCollection<string> Name { get; set; }
        public MultiLanguageDataContractValueCollection<string> URL { get; set; }
        public string FooterItemType { get; set; }
    }

    public class SkinContactsDataContract
    {
        public MultiLanguageDataContractValueCollection<string> Email { get; set; }
        public string PhoneNumber { get; set; }
        public MultiLanguageDataContractValueCollection<string> ScheduleInfo { get; set; }
    }

    /// <summary>Community platform alerts service.</summary>
    public class PlatformAlertsServiceClient : IDisposable
    {
        public PlatformAlertUserHasActiveNotificationsResponseMessage PlatformAlertUserHasActiveNotifications(PlatformAlertUserHasActiveNotificationsRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("platform alerts", "PlatformAlertUserHasActiveNotifications");
        }

        public void Dispose()
        {
        }
    }

    public class PlatformAlertUserHasActiveNotificationsRequestMessage : RequestMessageDataContract
    {
        public PlatformAlertUserHasActiveNotificationsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public PlatformAlertUserHasActiveNotificationsQueryParametersDataContract QueryParameters { get; set; }
    }

    public class PlatformAlertUserHasActiveNotificationsQueryParametersDataContract
    {
        public DateTime SystemDate { get; set; }
        public string UserCode { get; set; }
        public string UserCompanyCode { get; set; }
    }

    public class PlatformAlertUserHasActiveNotificationsResponseMessage : ResponseMessageDataContract
    {
        public PlatformAlertUserHasActiveNotificationsQueryResultSetDataContract QueryResult { get; set; }
    }

    public class PlatformAlertUserHasActiveNotificationsQueryResultSetDataContract
    {
        public bool HasActiveNotifications { get; set; }
    }
}

namespace AlneDex.Services.Community.Contracts.Companies
{
    public static partial class CompaniesServiceClientExtensions
    {
        public static CompanySearchQueryInAdminModeResponseMessage CompanySearchQueryInAdminMode(this CompaniesServiceClient client, CompanySearchQueryInAdminModeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "CompanySearchQueryInAdminMode");
        }

        public static RetrieveCompanyBusinessCardInfoResponseMessage RetrieveCompanyBusinessCardInfo(this CompaniesServiceClient client, RetrieveCompanyBusinessCardInfoRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("companies", "RetrieveCompanyBusinessCardInfo");
        }
    }

    public partial class CompanySearchQueryInAdminModeRequestMessage : RequestMessageDataContract
    {
        public CompanySearchQueryInAdminModeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public bool IsActive { get; set; }
        public string QuickSearch { get; set; }
        public string VAT { get; set; }
        public string CurrentCompanyCode { get; set; }
        public string CurrentUserCode { get; set; }
        public bool FilterByMarketCode { get; set; }
        public string MarketCode { get; set; }
        public long StartIdx { get; set; }
        public long EndIdx { get; set; }
    }

    public class CompanySearchQueryInAdminModeResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract> Result { get; set; }
    }

    public class MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract
    {
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public bool CompanyIsActive { get; set; }
    }

    public class RetrieveCompanyBusinessCardInfoRequestMessage : RequestMessageDataContract
    {
        public RetrieveCompanyBusinessCardInfoRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string Code { get; set; }
        public string Location { get; set; }
        public string CurrentCompanyCode { get; set; }
    }

    public class RetrieveCompanyBusinessCardInfoResponseMessage : ResponseMessageDataContract
    {
        public GetCompanyBusinessCardQueryResultSetDataContract Result { get; set; }
    }

    public class GetCompanyBusinessCardQueryResultSetDataContract
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public string LogoHash { get; set; }
        public string LogoImage { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public string EmailAddress { get; set; }
        public string WebAddress { get; set; }
        public double CompanyRating { get; set; }
        public bool? FenlalioTrust { get; set; }
        public long? FenlalioTrustDocumentId { get; set; }
        public bool? Favourite { get; set; }
        public bool? Habitual { get; set; }
        public string Country { get; set; }
        public string CountryDivision { get; set; }
        public string Category { get; set; }
        public string CategoryVersion { get; set; }
        public string CategoryNorm { get; set; }
        public string DUNS { get; set; }
        public string VAT { get; set; }
        public decimal? FiscalYearRevenue { get; set; }
        public string FinancialCurrencyCode { get; set; }
        public ServiceEnumDataContract? Service { get; set; }
        public string Recommendations { get; set; }
        public bool Inability { get; set; }
        public long? InabilityId { get; set; }
        public bool? IsSupplier { get; set; }
        public bool? IsGroup { get; set; }
    }

    public enum WantToDODataContract
    {
        DoNothing,
        CreateOrEdit,
        BuyAndSale,
        CreateNewLead,
        JustExpandLicences,
        MigrateDossiers
    }
}

namespace AlneDex.Services.Community.Contracts.Users
{
    public static partial class UsersServiceClientExtensions
    {
        public static UserSearchResponseMessage UserSearch(this UsersServiceClient client, UserSearchRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "UserSearch");
        }

        public static LoadCommunityUserContextResponseMessage LoadCommunityUserContext(this UsersServiceClient client, LoadCommunityUserContextRequestMessage request)
        {
            // Unlike the Community users service, this answers only the user whose code equals the
            // StandInSignIn.UserCode app setting and throws for any other code or when that
            // setting is empty. The context it builds fills only the display name, one active
            // membership, the skin, language, culture and time zone from app settings, so
            // MarketCode, IsFirstLogin, CountryCode and the other fields keep their defaults
            // (null, false or the enum's first value, e.g. PortalType Public).
            return StandInSignedInUser.LoadCommunityUserContext(request);
        }

        public static MembershipDetailGetByUserAndCompanyResponseMessage MembershipDetailGetByUserAndCompany(this UsersServiceClient client, MembershipDetailGetByUserAndCompanyRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "MembershipDetailGetByUserAndCompany");
        }

        public static MembershipCreateAndUpdateUserAccessResponseMessage MembershipCreateAndUpdateUserAccess(this UsersServiceClient client, MembershipCreateAndUpdateUserAccessRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "MembershipCreateAndUpdateUserAccess");
        }

        public static SendUserMembershipEmailRequestResponseMessage SendUserMembershipEmailRequest(this UsersServiceClient client, SendUserMembershipEmailRequestRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "SendUserMembershipEmailRequest");
        }

        public static GetUserBusinessCardResponseMessage GetUserBusinessCard(this UsersServiceClient client, GetUserBusinessCardRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetUserBusinessCard");
        }

        public static GetUserBusinessCardFullResponseMessage GetUserBusinessCardFull(this UsersServiceClient client, GetUserBusinessCardFullRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("users", "GetUserBusinessCardFull");
        }
    }

    public class UserSearchRequestMessage : RequestMessageDataContract
    {
        public UserSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public UserSearchQueryParametersDataContract QueryParameters { get; set; }
    }

    public class UserSearchQueryParametersDataContract
    {
        public long? StartIdx { get; set; }
        public long? EndIdx { get; set; }
        public string AllWords2Search { get; set; }
        public string MemberInCode { get; set; }
    }

    public class UserSearchResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<UserSearchQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class UserSearchQueryResultSetDataContract
    {
        public string UserCode { get; set; }
        public string DisplayName { get; set; }
    }

    public class LoadCommunityUserContextRequestMessage : RequestMessageDataContract
    {
        public LoadCommunityUserContextRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
        public string LoginSkinCode { get; set; }
        public string CompanyCode { get; set; }
        public CustomListDataContract<string> ClientLanguages { get; set; }
        public string PortalCode { get; set; }
        public bool IsPreLogin { get; set; }
        public string ApplicationStaticSkinCode { get; set; }
    }

    public partial class LoadCommunityUserContextResponseMessage : ResponseMessageDataContract
    {
        public string DisplayName { get; set; }
        public CustomListDataContract<StringKeyValuePairDataContract> ActiveMemberships { get; set; }
        public string SkinCode { get; set; }
        public string MarketCode { get; set; }
        public PortalTypeDataContract PortalType { get; set; }
        public string MainCategorizationSystemCode { get; set; }
        public bool IsFirstLogin { get; set; }
        public bool WasCreatedByOthers { get; set; }
        public string CultureCode { get; set; }
        public string LanguageCode { get; set; }
        public string TimeZoneCode { get; set; }
        public string CountryCode { get; set; }
        public bool HasVideoTutorialAcknowledges { get; set; }
        public string UserImageDataCrop { get; set; }
        public string UserPhotoFileId { get; set; }
        public ExportFormatDataContract ExportFormat { get; set; }
    }

    public enum PortalTypeDataContract
    {
        Public,
        Private
    }

    public class StringKeyValuePairDataContract
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class MembershipDetailGetByUserAndCompanyRequestMessage : RequestMessageDataContract
    {
        public MembershipDetailGetByUserAndCompanyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
        public string CompanyCode { get; set; }
    }

    public class MembershipDetailGetByUserAndCompanyResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<MembershipDetailGetByUserAndCompanyQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class MembershipDetailGetByUserAndCompanyQueryResultSetDataContract
    {
        public long MembershipID { get; set; }
        public int MembershipState { get; set; }
    }

    public class MembershipCreateAndUpdateUserAccessRequestMessage : RequestMessageDataContract
    {
        public MembershipCreateAndUpdateUserAccessRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public WantToDODataContract WantToDO { get; set; }
    }

    public class MembershipCreateAndUpdateUserAccessResponseMessage : ResponseMessageDataContract
    {
    }

    public class SendUserMembershipEmailRequestRequestMessage : RequestMessageDataContract
    {
        public SendUserMembershipEmailRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string RequestedCompanyCode { get; set; }
        public string UserDisplayNameRequestingMembership { get; set; }
    }

    public class SendUserMembershipEmailRequestResponseMessage : ResponseMessageDataContract
    {
    }

    public class GetUserBusinessCardRequestMessage : RequestMessageDataContract
    {
        public GetUserBusinessCardRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
        public string CompanyCode { get; set; }
    }

    public class GetUserBusinessCardResponseMessage : ResponseMessageDataContract
    {
        public GetUserBusinessCardQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetUserBusinessCardQueryResultSetDataContract
    {
        public string Name { get; set; }
        public string PhotoHash { get; set; }
        public string PhotoImage { get; set; }
    }

    public class GetUserBusinessCardFullRequestMessage : RequestMessageDataContract
    {
        public GetUserBusinessCardFullRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
        public string CompanyCode { get; set; }
    }

    public class GetUserBusinessCardFullResponseMessage : ResponseMessageDataContract
    {
        public GetUserBusinessCardFullQueryResultSetDataContract QueryResult { get; set; }
    }

    public class GetUserBusinessCardFullQueryResultSetDataContract
    {
        public string DisplayName { get; set; }
        public string JobTitle { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string MobilePhone { get; set; }
        public string PhotoHash { get; set; }
        public string PhotoImage { get; set; }
        public string UserImageDataCrop { get; set; }
    }
}
