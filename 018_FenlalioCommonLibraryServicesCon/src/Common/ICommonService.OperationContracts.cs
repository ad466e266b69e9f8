using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Fenlalio.CommonLibrary.Services Service Interface
    /// </summary>
    [ServiceContractAttribute(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public partial interface ICommonService: SOA.IService
    {
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.LastStarredObjectsRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.LastStarredObjectsResponseMessage
        /// </summary>
        [OperationContract]
        LastStarredObjectsResponseMessage LastStarredObjects(LastStarredObjectsRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CompanyCounterGetByIdRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CompanyCounterGetByIdResponseMessage
        /// </summary>
        [OperationContract]
        CompanyCounterGetByIdResponseMessage CompanyCounterGetById(CompanyCounterGetByIdRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetAllDeployedApplicationInfosCacheRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetAllDeployedApplicationInfosCacheResponseMessage
        /// </summary>
        [OperationContract]
        GetAllDeployedApplicationInfosCacheResponseMessage GetAllDeployedApplicationInfosCache(GetAllDeployedApplicationInfosCacheRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitBubbleChartPageModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitBubbleChartPageModelResponseMessage
        /// </summary>
        [OperationContract]
        InitBubbleChartPageModelResponseMessage InitBubbleChartPageModel(InitBubbleChartPageModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CounterNextValueRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CounterNextValueResponseMessage
        /// </summary>
        [OperationContract]
        CounterNextValueResponseMessage CounterNextValue(CounterNextValueRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitBPINContractInformationResultsModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitBPINContractInformationResultsModelResponseMessage
        /// </summary>
        [OperationContract]
        InitBPINContractInformationResultsModelResponseMessage InitBPINContractInformationResultsModel(InitBPINContractInformationResultsModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetMetaUserActionByCompanyCodeRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetMetaUserActionByCompanyCodeResponseMessage
        /// </summary>
        [OperationContract]
        GetMetaUserActionByCompanyCodeResponseMessage GetMetaUserActionByCompanyCode(GetMetaUserActionByCompanyCodeRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitXadesProceedWithOtherValidationModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitXadesProceedWithOtherValidationModelResponseMessage
        /// </summary>
        [OperationContract]
        InitXadesProceedWithOtherValidationModelResponseMessage InitXadesProceedWithOtherValidationModel(InitXadesProceedWithOtherValidationModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetContentItemByCodeRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetContentItemByCodeResponseMessage
        /// </summary>
        [OperationContract]
        GetContentItemByCodeResponseMessage GetContentItemByCode(GetContentItemByCodeRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CacheDetailRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CacheDetailResponseMessage
        /// </summary>
        [OperationContract]
        CacheDetailResponseMessage CacheDetail(CacheDetailRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.AsyncRequestGetByCompanyUserAndEntityIdRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.AsyncRequestGetByCompanyUserAndEntityIdResponseMessage
        /// </summary>
        [OperationContract]
        AsyncRequestGetByCompanyUserAndEntityIdResponseMessage AsyncRequestGetByCompanyUserAndEntityId(AsyncRequestGetByCompanyUserAndEntityIdRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitXadesUnableToValidateCertificateModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitXadesUnableToValidateCertificateModelResponseMessage
        /// </summary>
        [OperationContract]
        InitXadesUnableToValidateCertificateModelResponseMessage InitXadesUnableToValidateCertificateModel(InitXadesUnableToValidateCertificateModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetCompanyCountersToBeUpdatedRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetCompanyCountersToBeUpdatedResponseMessage
        /// </summary>
        [OperationContract]
        GetCompanyCountersToBeUpdatedResponseMessage GetCompanyCountersToBeUpdated(GetCompanyCountersToBeUpdatedRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage
        /// </summary>
        [OperationContract]
        GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage GetProcedureStarredObjectByDossierUniqueIdentifier(GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CounterTypeMappingActivateRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CounterTypeMappingActivateResponseMessage
        /// </summary>
        [OperationContract]
        CounterTypeMappingActivateResponseMessage CounterTypeMappingActivate(CounterTypeMappingActivateRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.TriggerCountersUpdateRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.TriggerCountersUpdateResponseMessage
        /// </summary>
        [OperationContract]
        TriggerCountersUpdateResponseMessage TriggerCountersUpdate(TriggerCountersUpdateRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.ExecuteOtherBtmRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.ExecuteOtherBtmResponseMessage
        /// </summary>
        [OperationContract]
        ExecuteOtherBtmResponseMessage ExecuteOtherBtm(ExecuteOtherBtmRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitContentItemManagementBulkActionModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitContentItemManagementBulkActionModelResponseMessage
        /// </summary>
        [OperationContract]
        InitContentItemManagementBulkActionModelResponseMessage InitContentItemManagementBulkActionModel(InitContentItemManagementBulkActionModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GlobalViewSearchRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GlobalViewSearchResponseMessage
        /// </summary>
        [OperationContract]
        GlobalViewSearchResponseMessage GlobalViewSearch(GlobalViewSearchRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CUDContentItemRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CUDContentItemResponseMessage
        /// </summary>
        [OperationContract]
        CUDContentItemResponseMessage CUDContentItem(CUDContentItemRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.ValidationMessageObjectGetByIdRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.ValidationMessageObjectGetByIdResponseMessage
        /// </summary>
        [OperationContract]
        ValidationMessageObjectGetByIdResponseMessage ValidationMessageObjectGetById(ValidationMessageObjectGetByIdRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitErrorPageModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitErrorPageModelResponseMessage
        /// </summary>
        [OperationContract]
        InitErrorPageModelResponseMessage InitErrorPageModel(InitErrorPageModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetCounterTypeMappingsByObjectTypeRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetCounterTypeMappingsByObjectTypeResponseMessage
        /// </summary>
        [OperationContract]
        GetCounterTypeMappingsByObjectTypeResponseMessage GetCounterTypeMappingsByObjectType(GetCounterTypeMappingsByObjectTypeRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitContentItemViewModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitContentItemViewModelResponseMessage
        /// </summary>
        [OperationContract]
        InitContentItemViewModelResponseMessage InitContentItemViewModel(InitContentItemViewModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage
        /// </summary>
        [OperationContract]
        GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage GetMetaObjectContextByCompanyCodeAndClassName(GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetAsyncRequestByUniqueIdentifierRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetAsyncRequestByUniqueIdentifierResponseMessage
        /// </summary>
        [OperationContract]
        GetAsyncRequestByUniqueIdentifierResponseMessage GetAsyncRequestByUniqueIdentifier(GetAsyncRequestByUniqueIdentifierRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitLogOutModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitLogOutModelResponseMessage
        /// </summary>
        [OperationContract]
        InitLogOutModelResponseMessage InitLogOutModel(InitLogOutModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitFolderEditModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitFolderEditModelResponseMessage
        /// </summary>
        [OperationContract]
        InitFolderEditModelResponseMessage InitFolderEditModel(InitFolderEditModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitContentItemEditModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitContentItemEditModelResponseMessage
        /// </summary>
        [OperationContract]
        InitContentItemEditModelResponseMessage InitContentItemEditModel(InitContentItemEditModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitGoogleReCaptchaModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitGoogleReCaptchaModelResponseMessage
        /// </summary>
        [OperationContract]
        InitGoogleReCaptchaModelResponseMessage InitGoogleReCaptchaModel(InitGoogleReCaptchaModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.MetaObjectContextDeactivateRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.MetaObjectContextDeactivateResponseMessage
        /// </summary>
        [OperationContract]
        MetaObjectContextDeactivateResponseMessage MetaObjectContextDeactivate(MetaObjectContextDeactivateRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.DeleteStarredObjectRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.DeleteStarredObjectResponseMessage
        /// </summary>
        [OperationContract]
        DeleteStarredObjectResponseMessage DeleteStarredObject(DeleteStarredObjectRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitHelpRedirectModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitHelpRedirectModelResponseMessage
        /// </summary>
        [OperationContract]
        InitHelpRedirectModelResponseMessage InitHelpRedirectModel(InitHelpRedirectModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetUserCountersRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetUserCountersResponseMessage
        /// </summary>
        [OperationContract]
        GetUserCountersResponseMessage GetUserCounters(GetUserCountersRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.ApplicationEndRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.ApplicationEndResponseMessage
        /// </summary>
        [OperationContract]
        ApplicationEndResponseMessage ApplicationEnd(ApplicationEndRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetUserCountersToBeUpdatedRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetUserCountersToBeUpdatedResponseMessage
        /// </summary>
        [OperationContract]
        GetUserCountersToBeUpdatedResponseMessage GetUserCountersToBeUpdated(GetUserCountersToBeUpdatedRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetOwnersByOwnerCodeRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetOwnersByOwnerCodeResponseMessage
        /// </summary>
        [OperationContract]
        GetOwnersByOwnerCodeResponseMessage GetOwnersByOwnerCode(GetOwnersByOwnerCodeRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitContentItemManagementModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitContentItemManagementModelResponseMessage
        /// </summary>
        [OperationContract]
        InitContentItemManagementModelResponseMessage InitContentItemManagementModel(InitContentItemManagementModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitSystemRequirementsValidatorCommonModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitSystemRequirementsValidatorCommonModelResponseMessage
        /// </summary>
        [OperationContract]
        InitSystemRequirementsValidatorCommonModelResponseMessage InitSystemRequirementsValidatorCommonModel(InitSystemRequirementsValidatorCommonModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.MetaObjectContextActivateRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.MetaObjectContextActivateResponseMessage
        /// </summary>
        [OperationContract]
        MetaObjectContextActivateResponseMessage MetaObjectContextActivate(MetaObjectContextActivateRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.ApplicationStartRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.ApplicationStartResponseMessage
        /// </summary>
        [OperationContract]
        ApplicationStartResponseMessage ApplicationStart(ApplicationStartRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetCompanyCounterRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetCompanyCounterResponseMessage
        /// </summary>
        [OperationContract]
        GetCompanyCounterResponseMessage GetCompanyCounter(GetCompanyCounterRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.UserCounterGetByIdRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.UserCounterGetByIdResponseMessage
        /// </summary>
        [OperationContract]
        UserCounterGetByIdResponseMessage UserCounterGetById(UserCounterGetByIdRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CacheInvalidationRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CacheInvalidationResponseMessage
        /// </summary>
        [OperationContract]
        CacheInvalidationResponseMessage CacheInvalidation(CacheInvalidationRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CacheWarmupRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CacheWarmupResponseMessage
        /// </summary>
        [OperationContract]
        CacheWarmupResponseMessage CacheWarmup(CacheWarmupRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitRefreshContextModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitRefreshContextModelResponseMessage
        /// </summary>
        [OperationContract]
        InitRefreshContextModelResponseMessage InitRefreshContextModel(InitRefreshContextModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetCompanyCountersRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetCompanyCountersResponseMessage
        /// </summary>
        [OperationContract]
        GetCompanyCountersResponseMessage GetCompanyCounters(GetCompanyCountersRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CUDValidationMessageObjectRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CUDValidationMessageObjectResponseMessage
        /// </summary>
        [OperationContract]
        CUDValidationMessageObjectResponseMessage CUDValidationMessageObject(CUDValidationMessageObjectRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.StarredObjectSearchRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.StarredObjectSearchResponseMessage
        /// </summary>
        [OperationContract]
        StarredObjectSearchResponseMessage StarredObjectSearch(StarredObjectSearchRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CUDFolderRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CUDFolderResponseMessage
        /// </summary>
        [OperationContract]
        CUDFolderResponseMessage CUDFolder(CUDFolderRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CUDCounterTypeMappingRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CUDCounterTypeMappingResponseMessage
        /// </summary>
        [OperationContract]
        CUDCounterTypeMappingResponseMessage CUDCounterTypeMapping(CUDCounterTypeMappingRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.MetaObjectContextDeleteRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.MetaObjectContextDeleteResponseMessage
        /// </summary>
        [OperationContract]
        MetaObjectContextDeleteResponseMessage MetaObjectContextDelete(MetaObjectContextDeleteRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CUDMetaObjectContextRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CUDMetaObjectContextResponseMessage
        /// </summary>
        [OperationContract]
        CUDMetaObjectContextResponseMessage CUDMetaObjectContext(CUDMetaObjectContextRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitConcurrentUpdateErrorPageModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitConcurrentUpdateErrorPageModelResponseMessage
        /// </summary>
        [OperationContract]
        InitConcurrentUpdateErrorPageModelResponseMessage InitConcurrentUpdateErrorPageModel(InitConcurrentUpdateErrorPageModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.SingleCacheFullDetailRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.SingleCacheFullDetailResponseMessage
        /// </summary>
        [OperationContract]
        SingleCacheFullDetailResponseMessage SingleCacheFullDetail(SingleCacheFullDetailRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CUDAsyncRequestRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CUDAsyncRequestResponseMessage
        /// </summary>
        [OperationContract]
        CUDAsyncRequestResponseMessage CUDAsyncRequest(CUDAsyncRequestRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitErrorsImportViewAppProfileModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitErrorsImportViewAppProfileModelResponseMessage
        /// </summary>
        [OperationContract]
        InitErrorsImportViewAppProfileModelResponseMessage InitErrorsImportViewAppProfileModel(InitErrorsImportViewAppProfileModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitCertificateErrorPageModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitCertificateErrorPageModelResponseMessage
        /// </summary>
        [OperationContract]
        InitCertificateErrorPageModelResponseMessage InitCertificateErrorPageModel(InitCertificateErrorPageModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.CounterTypeMappingDeactivateRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.CounterTypeMappingDeactivateResponseMessage
        /// </summary>
        [OperationContract]
        CounterTypeMappingDeactivateResponseMessage CounterTypeMappingDeactivate(CounterTypeMappingDeactivateRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.ValidationMessageObjectGetAllRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.ValidationMessageObjectGetAllResponseMessage
        /// </summary>
        [OperationContract]
        ValidationMessageObjectGetAllResponseMessage ValidationMessageObjectGetAll(ValidationMessageObjectGetAllRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetMetaAttributeByCompanyCodeAndClassNameRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetMetaAttributeByCompanyCodeAndClassNameResponseMessage
        /// </summary>
        [OperationContract]
        GetMetaAttributeByCompanyCodeAndClassNameResponseMessage GetMetaAttributeByCompanyCodeAndClassName(GetMetaAttributeByCompanyCodeAndClassNameRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.ContentItemSearchRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.ContentItemSearchResponseMessage
        /// </summary>
        [OperationContract]
        ContentItemSearchResponseMessage ContentItemSearch(ContentItemSearchRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetAsyncRequestByEntityIdentifierRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetAsyncRequestByEntityIdentifierResponseMessage
        /// </summary>
        [OperationContract]
        GetAsyncRequestByEntityIdentifierResponseMessage GetAsyncRequestByEntityIdentifier(GetAsyncRequestByEntityIdentifierRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GlobalViewListSearchRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GlobalViewListSearchResponseMessage
        /// </summary>
        [OperationContract]
        GlobalViewListSearchResponseMessage GlobalViewListSearch(GlobalViewListSearchRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.AsyncRequestGetByIdRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.AsyncRequestGetByIdResponseMessage
        /// </summary>
        [OperationContract]
        AsyncRequestGetByIdResponseMessage AsyncRequestGetById(AsyncRequestGetByIdRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage
        /// </summary>
        [OperationContract]
        GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage GetOpportunityStarredObjectByDossierUniqueIdentifier(GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.GetUserCounterRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.GetUserCounterResponseMessage
        /// </summary>
        [OperationContract]
        GetUserCounterResponseMessage GetUserCounter(GetUserCounterRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.MetaObjectContextSearchRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.MetaObjectContextSearchResponseMessage
        /// </summary>
        [OperationContract]
        MetaObjectContextSearchResponseMessage MetaObjectContextSearch(MetaObjectContextSearchRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.SetStarredRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.SetStarredResponseMessage
        /// </summary>
        [OperationContract]
        SetStarredResponseMessage SetStarred(SetStarredRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitOptionsModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitOptionsModelResponseMessage
        /// </summary>
        [OperationContract]
        InitOptionsModelResponseMessage InitOptionsModel(InitOptionsModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.InitAccessErrorPageModelRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.InitAccessErrorPageModelResponseMessage
        /// </summary>
        [OperationContract]
        InitAccessErrorPageModelResponseMessage InitAccessErrorPageModel(InitAccessErrorPageModelRequestMessage request);
        /// <summary>
        /// Fenlalio.CommonLibrary.Services.Common.Message.SingleCacheDetailRequestMessage - Fenlalio.CommonLibrary.Services.Common.Message.SingleCacheDetailResponseMessage
        /// </summary>
        [OperationContract]
        SingleCacheDetailResponseMessage SingleCacheDetail(SingleCacheDetailRequestMessage request);
    }
}
