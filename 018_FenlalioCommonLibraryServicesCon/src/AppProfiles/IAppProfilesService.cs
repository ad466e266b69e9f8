/*
 * Defines the WCF contract for application profiles, page and menu configuration, balance points,
 * credit queues and company resources, together with the data-contract enums beside it.
 * IAppProfilesService declares request-reply operations that each take one request message and
 * return one response message; nothing in the interface keeps state or requires calls in a given
 * order. Every enum member carries EnumMember, so DataContractSerializer writes member names,
 * while integer values follow declaration order in all enums but ServiceActionDataContract, which
 * sets them explicitly.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Nine members numbered 0 to 8 in declaration order, so LastModifiedInterests is the value of
    /// an unset field; renaming any member changes its wire form, since the serializer sends the
    /// name.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum AccessAreaNameDataContract
    { 
        [EnumMember]LastModifiedInterests, 
        [EnumMember]LastModifiedRequests, 
        [EnumMember]LastModifiedProcedures, 
        [EnumMember]LastModifiedLeads, 
        [EnumMember]LastModifiedOpportunities, 
        [EnumMember]LastModifiedReplies, 
        [EnumMember]LastStarredObjects, 
        [EnumMember]NIELogLastModified, 
        [EnumMember]LastModifiedBusinessUnits
    }

    /// <summary>
    /// Four members; Create, as 0, is the default value of a field of this type.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ActionsDataContract
    { 
        [EnumMember]Create, 
        [EnumMember]Update, 
        [EnumMember]Copy, 
        [EnumMember]Detail
    }

    /// <summary>
    /// User is 0 and Company 1 here, while ConfigurationOwnerTypeDataContract below has Company 0
    /// and User 1, so casting one to the other through its integer swaps User and Company; matching
    /// by member name keeps them aligned.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ApplicationProfileOwnerTypeDataContract
    { 
        [EnumMember]User, 
        [EnumMember]Company, 
        [EnumMember]BusinessUnit
    }

    /// <summary>
    /// Eight members: Id, Description, Description_CZ_ and VersionDate, each in an ASC and a DESC
    /// form; the names it shares with ApplicationProfileSearchOrderParamDataContract sit at other
    /// integers, e.g. DescriptionASC is 2 here but 0 there.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ApplicationProfileSearchByDescriptionOrderParamDataContract
    { 
        [EnumMember]IdASC, 
        [EnumMember]IdDESC, 
        [EnumMember]DescriptionASC,
        [EnumMember]DescriptionDESC, 
        [EnumMember]Description_CZ_ASC,
        [EnumMember]Description_CZ_DESC,
        [EnumMember]VersionDateASC, 
        [EnumMember]VersionDateDESC
    }

    /// <summary>
    /// Shares its name prefix with the ApplicationProfileSearch operation; the last pair is
    /// VersionDate, so VersionDateDESC is 7 of the eight.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ApplicationProfileSearchOrderParamDataContract
    { 
        [EnumMember]DescriptionASC, 
        [EnumMember]DescriptionDESC, 
        [EnumMember]Description_CZ_ASC, 
        [EnumMember]Description_CZ_DESC, 
        [EnumMember]MainApplicationProfileNameASC,
        [EnumMember]MainApplicationProfileNameDESC, 
        [EnumMember]VersionDateASC, 
        [EnumMember]VersionDateDESC
    }

    /// <summary>
    /// Same six members in the same order as ApplicationUserProfileSearchOrderParamDataContract, so
    /// equal integers line up, yet the two are separate types and a value of one has to be cast or
    /// converted before it can stand for the other.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ApplicationUserProfileGetDefaultByCompanyCodeOrderParamDataContract
    { 
        [EnumMember]DescriptionASC, 
        [EnumMember]DescriptionDESC, 
        [EnumMember]MainApplicationProfileNameASC,
        [EnumMember]MainApplicationProfileNameDESC, 
        [EnumMember]VersionDateASC, 
        [EnumMember]VersionDateDESC
    }

    [Serializable]
    [DataContract]
    public enum ApplicationUserProfileSearchOrderParamDataContract
    { 
        [EnumMember]DescriptionASC, 
        [EnumMember]DescriptionDESC, 
        [EnumMember]MainApplicationProfileNameASC,
        [EnumMember]MainApplicationProfileNameDESC, 
        [EnumMember]VersionDateASC, 
        [EnumMember]VersionDateDESC
    }

    /// <summary>
    /// Twelve members, six fields each in ASC and DESC; adding a member anywhere but the end shifts
    /// the integers of all that follow, e.g. a new pair before VersionDateASC moves it from 10 to
    /// 12.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum BalancePointSearchOrderParamDataContract
    { 
        [EnumMember]NameASC, 
        [EnumMember]NameDESC, 
        [EnumMember]CreditPointsASC, 
        [EnumMember]CreditPointsDESC, 
        [EnumMember]DebitPointsASC, 
        [EnumMember]DebitPointsDESC,
        [EnumMember]BalanceASC, 
        [EnumMember]BalanceDESC, 
        [EnumMember]NotChargedPointsASC, 
        [EnumMember]NotChargedPointsDESC, 
        [EnumMember]VersionDateASC, 
        [EnumMember]VersionDateDESC
    }

    /// <summary>
    /// All is 0, so a field of this type left unset holds All rather than either Charged or
    /// NotCharged.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ChargeInfoDataContract
    { 
        [EnumMember]All, 
        [EnumMember]Charged, 
        [EnumMember]NotCharged
    }

    /// <summary>
    /// VersionDate comes first here, so VersionDateASC is 0, whereas in the profile and balance
    /// point order enums above it is the last pair.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CompanyPlatformResourceSearchOrderParamDataContract
    { 
        [EnumMember]VersionDateASC, 
        [EnumMember]VersionDateDESC, 
        [EnumMember]CompanyCodeASC, 
        [EnumMember]CompanyCodeDESC, 
        [EnumMember]ResourceNameASC, 
        [EnumMember]ResourceNameDESC, 
        [EnumMember]IsActiveASC, 
        [EnumMember]IsActiveDESC
    }

    /// <summary>
    /// Company is 0 and User 1, the reverse of the order in
    /// ApplicationProfileOwnerTypeDataContract.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ConfigurationOwnerTypeDataContract
    { 
        [EnumMember]Company, 
        [EnumMember]User
    }

    /// <summary>
    /// Active is 0, so an unset state field reads as Active.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CreditQueueStateDataContract
    { 
        [EnumMember]Active, 
        [EnumMember]Inactive
    }

    /// <summary>
    /// Credit is 0 and Debit 1; only these two are defined.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CreditQueueTypeDataContract
    { 
        [EnumMember]Credit,
        [EnumMember]Debit
    }

    /// <summary>
    /// The wire form is the upper-case name exactly as written, e.g. NUMBER and not Number; STRING
    /// is 0 and the default.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum DynamicItemParameterTypeDataContract
    { 
        [EnumMember]STRING, 
        [EnumMember]NUMBER, 
        [EnumMember]NIEID
    }

    /// <summary>
    /// Three members, LeftContainer as 0.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum DynamicPageAreaNameDataContract
    { 
        [EnumMember]LeftContainer, 
        [EnumMember]RightContainer, 
        [EnumMember]TopContainer
    }

    [Serializable]
    [DataContract]
    public enum DynamicPageAreaOrientationDataContract
    { 
        [EnumMember]HORIZONTAL, 
        [EnumMember]VERTICAL
    }

    /// <summary>
    /// WorkArea is the only member and is 0, so every field of this type, set or not, holds
    /// WorkArea unless an undefined integer is cast into it.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum DynamicPageNameDataContract
    { 
        [EnumMember]WorkArea
    }

    /// <summary>
    /// Three members with ManagementMode as 0, so that is what an unset field holds.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum EditModesDataContract
    { 
        [EnumMember]ManagementMode, 
        [EnumMember]CustomizeMyDashboard,
        [EnumMember]ExternalModelKey
    }

    /// <summary>
    /// Only the VersionDate pair; the enum shares its name prefix with the GetCompanyResources
    /// operation.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum GetCompanyResourcesOrderParamDataContract
    {

    [EnumMember]
    VersionDateASC,

    [EnumMember]
    VersionDateDESC
    }

    /// <summary>
    /// Seventeen members, Home as 0 through Image as 16; inserting one before Image would make
    /// Image 17, which matters to code that casts integers but not to the name-based wire form.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum MenuItemTypeDataContract
    { 
        [EnumMember]Home, 
        [EnumMember]TopMenu,
        [EnumMember]MoreOptions,
        [EnumMember]Entry,
        [EnumMember]QuickAccess,
        [EnumMember]Configuration,
        [EnumMember]ConfigurationItem,
        [EnumMember]MenuItem,
        [EnumMember]Group,
        [EnumMember]GroupNoMod,
        [EnumMember]NoSecurity,
        [EnumMember]Menu,
        [EnumMember]Action,
        [EnumMember]AreaMenu,
        [EnumMember]StaticConfiguration,
        [EnumMember]TopItem,
        [EnumMember]Image
    }

    /// <summary>
    /// REGULAR is 0 and MACRO 1; like the other upper-case enums here, the name is sent as written.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum PageConfigurationElementParameterTypeDataContract
    { 
        [EnumMember]REGULAR, 
        [EnumMember]MACRO
    }

    /// <summary>
    /// Four members, Id and Date each in ASC and DESC; the name prefix matches the
    /// PointActivityDetailSearch operation.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum PointActivityDetailSearchOrderParamDataContract
    { 
        [EnumMember]IdASC, 
        [EnumMember]IdDESC,
        [EnumMember]DateASC,
        [EnumMember]DateDESC
    }

    /// <summary>
    /// Public is 0, so an unset field of this type holds Public rather than Restrict or Private.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ProcedureProfileScopeDataContract
    { 
        [EnumMember]Public, 
        [EnumMember]Restrict, 
        [EnumMember]Private
    }

    /// <summary>
    /// Included is 0 and Excluded 1.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ProfileModeDataContract
    {

        [EnumMember]
        Included,

        [EnumMember]
        Excluded
    }

    /// <summary>
    /// Values are set explicitly in steps of ten, so declaration order does not decide them and
    /// Provision, as 0, is the default; an integer between them, such as 15, names no member and
    /// DataContractSerializer rejects it when serializing.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ServiceActionDataContract
    {
        [EnumMember]
        Provision = 0,
        [EnumMember]
        Suspend = 10,
        [EnumMember]
        Unsuspend = 20,
        [EnumMember]
        Cancel = 30,
        [EnumMember]
        CreditAgentCancel = 40
    }

    /// <summary>
    /// No operation sets IsOneWay, so each is request-reply and a caller waits until the response
    /// message or a fault returns. WCF requires operation names to be unique within a contract, so
    /// an overload of any method here needs its own Name on OperationContract.
    /// </summary>
    [ServiceContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public interface IAppProfilesService : IService 
    {
	    /// <summary>
	    /// The operation name and its SOAP action derive from the method name and the contract
	    /// namespace, so renaming this or any other method breaks clients built against the current
	    /// contract.
	    /// </summary>
	    [OperationContract]
	    ApplicationProfileSearchResponseMessage ApplicationProfileSearch(ApplicationProfileSearchRequestMessage request);

	    [OperationContract]
	    ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage ApplicationUserProfileGetDefaultByCompanyCode(ApplicationUserProfileGetDefaultByCompanyCodeRequestMessage request);

	    /// <summary>
	    /// First of eight Activate operations that each have a Deactivate counterpart: DynamicPage,
	    /// DynamicPageArea, DynamicItem, DynamicItemParameter, PageConfiguration,
	    /// PageConfigurationElement, PageConfigurationElementParameter and ApplicationUserProfile;
	    /// every pair is two separate operations, not one switched by a flag.
	    /// </summary>
	    [OperationContract]
	    DynamicPageActivateResponseMessage DynamicPageActivate(DynamicPageActivateRequestMessage request);

	    [OperationContract]
	    DeleteApplicationProfileOnwerByAppIdResponseMessage DeleteApplicationProfileOnwerByAppId(DeleteApplicationProfileOnwerByAppIdRequestMessage request);

	    [OperationContract]
	    ApplicationUserProfileEditModeGetAllResponseMessage ApplicationUserProfileEditModeGetAll(ApplicationUserProfileEditModeGetAllRequestMessage request);

	    [OperationContract]
	    CUDApplicationProfileOwnerResponseMessage CUDApplicationProfileOwner(CUDApplicationProfileOwnerRequestMessage request);

	    /// <summary>
	    /// Activation for a page configuration element is its own operation, apart from
	    /// PageConfigurationActivate for the configuration and
	    /// PageConfigurationElementParameterActivate for its parameters.
	    /// </summary>
	    [OperationContract]
	    PageConfigurationElementActivateResponseMessage PageConfigurationElementActivate(PageConfigurationElementActivateRequestMessage request);

	    [OperationContract]
	    GetBalancePointProviderByCompanyCodeResponseMessage GetBalancePointProviderByCompanyCode(GetBalancePointProviderByCompanyCodeRequestMessage request);

	    /// <summary>
	    /// Deactivate half of the PageConfigurationElementParameter pair; its Activate counterpart
	    /// is declared further down.
	    /// </summary>
	    [OperationContract]
	    PageConfigurationElementParameterDeactivateResponseMessage PageConfigurationElementParameterDeactivate(PageConfigurationElementParameterDeactivateRequestMessage request);

	    [OperationContract]
	    CUDApplicationUserProfileResponseMessage CUDApplicationUserProfile(CUDApplicationUserProfileRequestMessage request);

	    [OperationContract]
	    GetPointActivityDetailByCompanyCodeResponseMessage GetPointActivityDetailByCompanyCode(GetPointActivityDetailByCompanyCodeRequestMessage request);

	    [OperationContract]
	    ExportExcelApplicationProfilesResponseMessage ExportExcelApplicationProfiles(ExportExcelApplicationProfilesRequestMessage request);

	    [OperationContract]
	    DynamicItemActivateResponseMessage DynamicItemActivate(DynamicItemActivateRequestMessage request);

	    [OperationContract]
	    DynamicItemParameterActivateResponseMessage DynamicItemParameterActivate(DynamicItemParameterActivateRequestMessage request);

	    [OperationContract]
	    DeleteServiceDirectInvitationConfigurationByCompanyCodesResponseMessage DeleteServiceDirectInvitationConfigurationByCompanyCodes(DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage request);

	    [OperationContract]
	    GetAppProfileByCompanyCodeResponseMessage GetAppProfileByCompanyCode(GetAppProfileByCompanyCodeRequestMessage request);

	    [OperationContract]
	    PageConfigurationElementDeactivateResponseMessage PageConfigurationElementDeactivate(PageConfigurationElementDeactivateRequestMessage request);

	    [OperationContract]
	    CUDApplicationUserProfileEditModeResponseMessage CUDApplicationUserProfileEditMode(CUDApplicationUserProfileEditModeRequestMessage request);

	    [OperationContract]
	    CUDMenuConfigurationResponseMessage CUDMenuConfiguration(CUDMenuConfigurationRequestMessage request);

	    /// <summary>
	    /// ApplicationUserProfileResetDefault and ResetUserApplicationProfile are two distinct
	    /// operations with their own request and response messages.
	    /// </summary>
	    [OperationContract]
	    ApplicationUserProfileResetDefaultResponseMessage ApplicationUserProfileResetDefault(ApplicationUserProfileResetDefaultRequestMessage request);

	    [OperationContract]
	    PageConfigurationElementParameterActivateResponseMessage PageConfigurationElementParameterActivate(PageConfigurationElementParameterActivateRequestMessage request);

	    /// <summary>
	    /// Shares the ApplicationUserProfileEditMode stem with ApplicationUserProfileEditModeGetAll
	    /// and CUDApplicationUserProfileEditMode; EditModesDataContract above lists three members
	    /// for the same stem.
	    /// </summary>
	    [OperationContract]
	    ApplicationUserProfileEditModeGetByIdResponseMessage ApplicationUserProfileEditModeGetById(ApplicationUserProfileEditModeGetByIdRequestMessage request);

	    [OperationContract]
	    InitApplicationProfileManagementModelResponseMessage InitApplicationProfileManagementModel(InitApplicationProfileManagementModelRequestMessage request);

	    [OperationContract]
	    GetCompanyCodesByResourceNameResponseMessage GetCompanyCodesByResourceName(GetCompanyCodesByResourceNameRequestMessage request);

	    [OperationContract]
	    DynamicPageAreaDeactivateResponseMessage DynamicPageAreaDeactivate(DynamicPageAreaDeactivateRequestMessage request);

	    [OperationContract]
	    GetByCompaniesCodesResponseMessage GetByCompaniesCodes(GetByCompaniesCodesRequestMessage request);

	    [OperationContract]
	    UpdateCompanyPlatformResourceResponseMessage UpdateCompanyPlatformResource(UpdateCompanyPlatformResourceRequestMessage request);

	    /// <summary>
	    /// Activate half of the ApplicationUserProfile pair; ApplicationUserProfileDeactivate near
	    /// the end of the contract is the other half, and ApplicationUserProfileDelete is separate
	    /// again.
	    /// </summary>
	    [OperationContract]
	    ApplicationUserProfileActivateResponseMessage ApplicationUserProfileActivate(ApplicationUserProfileActivateRequestMessage request);

	    [OperationContract]
	    DynamicItemDeactivateResponseMessage DynamicItemDeactivate(DynamicItemDeactivateRequestMessage request);

	    [OperationContract]
	    CUDServiceProvisionItemResponseMessage CUDServiceProvisionItem(CUDServiceProvisionItemRequestMessage request);

	    [OperationContract]
	    PageConfigurationDeactivateResponseMessage PageConfigurationDeactivate(PageConfigurationDeactivateRequestMessage request);

	    [OperationContract]
	    QueueResourceDeployResponseMessage QueueResourceDeploy(QueueResourceDeployRequestMessage request);

	    [OperationContract]
	    ApplicationUserProfileDeleteResponseMessage ApplicationUserProfileDelete(ApplicationUserProfileDeleteRequestMessage request);

	    /// <summary>
	    /// Balance points are reached through several separate operations:
	    /// GetBalancePointProviderByCompanyCode, this one, GetBalancePointByDefaultConfiguration,
	    /// BalancePointGetById and BalancePointSearch, each with its own request message.
	    /// </summary>
	    [OperationContract]
	    GetBalancePointByCompanyCodeAndNameResponseMessage GetBalancePointByCompanyCodeAndName(GetBalancePointByCompanyCodeAndNameRequestMessage request);

	    [OperationContract]
	    CreditQueueResourceConfigurationByCreditQueueAndResourceResponseMessage CreditQueueResourceConfigurationByCreditQueueAndResource(CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage request);

	    [OperationContract]
	    GetByCompanyCodeResponseMessage GetByCompanyCode(GetByCompanyCodeRequestMessage request);

	    [OperationContract]
	    GetServiceDirectInvitationConfigurationByCompanyCodeResponseMessage GetServiceDirectInvitationConfigurationByCompanyCode(GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage request);

	    [OperationContract]
	    CUDMenuConfigurationOwnerResponseMessage CUDMenuConfigurationOwner(CUDMenuConfigurationOwnerRequestMessage request);

	    [OperationContract]
	    DynamicItemParameterDeactivateResponseMessage DynamicItemParameterDeactivate(DynamicItemParameterDeactivateRequestMessage request);

	    [OperationContract]
	    CUDCompanyPlatformResourceResponseMessage CUDCompanyPlatformResource(CUDCompanyPlatformResourceRequestMessage request);

	    /// <summary>
	    /// Shares its name prefix with BalancePointSearchOrderParamDataContract, whose twelve
	    /// members cover six fields.
	    /// </summary>
	    [OperationContract]
	    BalancePointSearchResponseMessage BalancePointSearch(BalancePointSearchRequestMessage request);

	    [OperationContract]
	    ApplicationProfileSearchByDescriptionResponseMessage ApplicationProfileSearchByDescription(ApplicationProfileSearchByDescriptionRequestMessage request);

	    [OperationContract]
	    ManageCreditQueueEntrysResponseMessage ManageCreditQueueEntrys(ManageCreditQueueEntrysRequestMessage request);

	    [OperationContract]
	    ImportApplicationUserProfileResponseMessage ImportApplicationUserProfile(ImportApplicationUserProfileRequestMessage request);

	    [OperationContract]
	    MenuConfigurationGetByUniqueIdentifierResponseMessage MenuConfigurationGetByUniqueIdentifier(MenuConfigurationGetByUniqueIdentifierRequestMessage request);

	    /// <summary>
	    /// The enum sharing its name prefix, GetCompanyResourcesOrderParamDataContract, offers only
	    /// the VersionDate pair.
	    /// </summary>
	    [OperationContract]
	    GetCompanyResourcesResponseMessage GetCompanyResources(GetCompanyResourcesRequestMessage request);

	    [OperationContract]
	    PageConfigurationGetByIdResponseMessage PageConfigurationGetById(PageConfigurationGetByIdRequestMessage request);

	    [OperationContract]
	    CUDServiceProvisionOfferItemResponseMessage CUDServiceProvisionOfferItem(CUDServiceProvisionOfferItemRequestMessage request);

	    [OperationContract]
	    BalancePointGetByIdResponseMessage BalancePointGetById(BalancePointGetByIdRequestMessage request);

	    /// <summary>
	    /// Shares its name prefix with CompanyPlatformResourceSearchOrderParamDataContract, the
	    /// order enum that lists VersionDate first.
	    /// </summary>
	    [OperationContract]
	    CompanyPlatformResourceSearchResponseMessage CompanyPlatformResourceSearch(CompanyPlatformResourceSearchRequestMessage request);

	    /// <summary>
	    /// Shares its name prefix with ApplicationUserProfileSearchOrderParamDataContract, whose
	    /// members match those of the GetDefaultByCompanyCode order enum.
	    /// </summary>
	    [OperationContract]
	    ApplicationUserProfileSearchResponseMessage ApplicationUserProfileSearch(ApplicationUserProfileSearchRequestMessage request);

	    [OperationContract]
	    GetCreditQueueByNameResponseMessage GetCreditQueueByName(GetCreditQueueByNameRequestMessage request);

	    [OperationContract]
	    GetPageConfigurationAllResponseMessage GetPageConfigurationAll(GetPageConfigurationAllRequestMessage request);

	    [OperationContract]
	    DynamicPageAreaActivateResponseMessage DynamicPageAreaActivate(DynamicPageAreaActivateRequestMessage request);

	    [OperationContract]
	    GetApplicationUserProfilesByOwnerResponseMessage GetApplicationUserProfilesByOwner(GetApplicationUserProfilesByOwnerRequestMessage request);

	    [OperationContract]
	    GetBalancePointByDefaultConfigurationResponseMessage GetBalancePointByDefaultConfiguration(GetBalancePointByDefaultConfigurationRequestMessage request);

	    [OperationContract]
	    GetPageConfigurationByIdResponseMessage GetPageConfigurationById(GetPageConfigurationByIdRequestMessage request);

	    [OperationContract]
	    DynamicPageDeactivateResponseMessage DynamicPageDeactivate(DynamicPageDeactivateRequestMessage request);

	    [OperationContract]
	    PlatformResourceMetaActionGetByCompanyCodeResponseMessage PlatformResourceMetaActionGetByCompanyCode(PlatformResourceMetaActionGetByCompanyCodeRequestMessage request);

	    /// <summary>
	    /// A separate operation from PointActivityDetailSearch with its own request message, not a
	    /// mode selected inside that operation.
	    /// </summary>
	    [OperationContract]
	    PointActivityDetailSearchCurrentMonthResponseMessage PointActivityDetailSearchCurrentMonth(PointActivityDetailSearchCurrentMonthRequestMessage request);

	    [OperationContract]
	    PersistApplicationUserProfileResponseMessage PersistApplicationUserProfile(PersistApplicationUserProfileRequestMessage request);

	    [OperationContract]
	    CompanyPlatformResourceByResourceNameResponseMessage CompanyPlatformResourceByResourceName(CompanyPlatformResourceByResourceNameRequestMessage request);

	    [OperationContract]
	    GetApplicationUserProfilesFilteredByUserCompanyCodeResponseMessage GetApplicationUserProfilesFilteredByUserCompanyCode(GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage request);

	    /// <summary>
	    /// UpdateIsActiveCompanyPlatformResource, UpdateCompanyPlatformResource and
	    /// CUDCompanyPlatformResource are three distinct operations on company platform resources.
	    /// </summary>
	    [OperationContract]
	    UpdateIsActiveCompanyPlatformResourceResponseMessage UpdateIsActiveCompanyPlatformResource(UpdateIsActiveCompanyPlatformResourceRequestMessage request);

	    [OperationContract]
	    ResetUserApplicationProfileResponseMessage ResetUserApplicationProfile(ResetUserApplicationProfileRequestMessage request);

	    [OperationContract]
	    ApplicationUserProfileDeactivateResponseMessage ApplicationUserProfileDeactivate(ApplicationUserProfileDeactivateRequestMessage request);

	    [OperationContract]
	    PointActivityDetailSearchResponseMessage PointActivityDetailSearch(PointActivityDetailSearchRequestMessage request);

	    [OperationContract]
	    VSAGetCompanyServicesResponseMessage VSAGetCompanyServices(VSAGetCompanyServicesRequestMessage request);

	    [OperationContract]
	    InitApplicationProfileManagementBulkActionModelResponseMessage InitApplicationProfileManagementBulkActionModel(InitApplicationProfileManagementBulkActionModelRequestMessage request);

	    /// <summary>
	    /// Last declared operation; declaration order within the interface has no bearing on which
	    /// operation a request reaches, since WCF dispatches by action.
	    /// </summary>
	    [OperationContract]
	    PageConfigurationActivateResponseMessage PageConfigurationActivate(PageConfigurationActivateRequestMessage request);

    }
}
