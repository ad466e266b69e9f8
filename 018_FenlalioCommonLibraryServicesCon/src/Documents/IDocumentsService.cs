using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    /// <summary>
    /// Interface for Service Contract DocumentsService
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public interface IDocumentsService : Fenlalio.CommonLibrary.SOA.IService
    {

        /// <summary>
        /// Method for operation GetOwnersByFileHashName
        /// </summary>
        /// <param name="request">GetOwnersByFileHashNameRequestMessage</param>
        /// <returns>GetOwnersByFileHashNameResponseMessage</returns>
        [OperationContract]
        GetOwnersByFileHashNameResponseMessage GetOwnersByFileHashName(GetOwnersByFileHashNameRequestMessage request);


        /// <summary>
        /// Method for operation CUDFile
        /// </summary>
        /// <param name="request">CUDFileRequestMessage</param>
        /// <returns>CUDFileResponseMessage</returns>
        [OperationContract]
        CUDFileResponseMessage CUDFile(CUDFileRequestMessage request);


        /// <summary>
        /// Method for operation PersistTagList
        /// </summary>
        /// <param name="request">PersistTagListRequestMessage</param>
        /// <returns>PersistTagListResponseMessage</returns>
        [OperationContract]
        PersistTagListResponseMessage PersistTagList(PersistTagListRequestMessage request);


        /// <summary>
        /// Method for operation InitFileExtensionDisplayModel
        /// </summary>
        /// <param name="request">InitFileExtensionDisplayModelRequestMessage</param>
        /// <returns>InitFileExtensionDisplayModelResponseMessage</returns>
        [OperationContract]
        InitFileExtensionDisplayModelResponseMessage InitFileExtensionDisplayModel(InitFileExtensionDisplayModelRequestMessage request);


        /// <summary>
        /// Method for operation EnqueueDocumentsAsynchronousZipCreation
        /// </summary>
        /// <param name="request">EnqueueDocumentsAsynchronousZipCreationRequestMessage</param>
        /// <returns>EnqueueDocumentsAsynchronousZipCreationResponseMessage</returns>
        [OperationContract]
        EnqueueDocumentsAsynchronousZipCreationResponseMessage EnqueueDocumentsAsynchronousZipCreation(EnqueueDocumentsAsynchronousZipCreationRequestMessage request);


        /// <summary>
        /// Method for operation CreateTempDocument
        /// </summary>
        /// <param name="request">CreateTempDocumentRequestMessage</param>
        /// <returns>CreateTempDocumentResponseMessage</returns>
        [OperationContract]
        CreateTempDocumentResponseMessage CreateTempDocument(CreateTempDocumentRequestMessage request);


        /// <summary>
        /// Method for operation GetSignatureId
        /// </summary>
        /// <param name="request">GetSignatureIdRequestMessage</param>
        /// <returns>GetSignatureIdResponseMessage</returns>
        [OperationContract]
        GetSignatureIdResponseMessage GetSignatureId(GetSignatureIdRequestMessage request);


        /// <summary>
        /// Method for operation GetContractDocumentsConfidentiality
        /// </summary>
        /// <param name="request">GetContractDocumentsConfidentialityRequestMessage</param>
        /// <returns>GetContractDocumentsConfidentialityResponseMessage</returns>
        [OperationContract]
        GetContractDocumentsConfidentialityResponseMessage GetContractDocumentsConfidentiality(GetContractDocumentsConfidentialityRequestMessage request);


        /// <summary>
        /// Method for operation InitUserImageUploaderModel
        /// </summary>
        /// <param name="request">InitUserImageUploaderModelRequestMessage</param>
        /// <returns>InitUserImageUploaderModelResponseMessage</returns>
        [OperationContract]
        InitUserImageUploaderModelResponseMessage InitUserImageUploaderModel(InitUserImageUploaderModelRequestMessage request);


        /// <summary>
        /// Method for operation DocumentSetArchivedState
        /// </summary>
        /// <param name="request">DocumentSetArchivedStateRequestMessage</param>
        /// <returns>DocumentSetArchivedStateResponseMessage</returns>
        [OperationContract]
        DocumentSetArchivedStateResponseMessage DocumentSetArchivedState(DocumentSetArchivedStateRequestMessage request);


        /// <summary>
        /// Method for operation GetSignatureDetail
        /// </summary>
        /// <param name="request">GetSignatureDetailRequestMessage</param>
        /// <returns>GetSignatureDetailResponseMessage</returns>
        [OperationContract]
        GetSignatureDetailResponseMessage GetSignatureDetail(GetSignatureDetailRequestMessage request);


        /// <summary>
        /// Method for operation RecheckDocumentAvailability
        /// </summary>
        /// <param name="request">RecheckDocumentAvailabilityRequestMessage</param>
        /// <returns>RecheckDocumentAvailabilityResponseMessage</returns>
        [OperationContract]
        RecheckDocumentAvailabilityResponseMessage RecheckDocumentAvailability(RecheckDocumentAvailabilityRequestMessage request);


        /// <summary>
        /// Method for operation GenerateDocumentAsynchronousZip
        /// </summary>
        /// <param name="request">GenerateDocumentAsynchronousZipRequestMessage</param>
        /// <returns>GenerateDocumentAsynchronousZipResponseMessage</returns>
        [OperationContract]
        GenerateDocumentAsynchronousZipResponseMessage GenerateDocumentAsynchronousZip(GenerateDocumentAsynchronousZipRequestMessage request);


        /// <summary>
        /// Method for operation CUDFileExtension
        /// </summary>
        /// <param name="request">CUDFileExtensionRequestMessage</param>
        /// <returns>CUDFileExtensionResponseMessage</returns>
        [OperationContract]
        CUDFileExtensionResponseMessage CUDFileExtension(CUDFileExtensionRequestMessage request);


        /// <summary>
        /// Method for operation GetDocumentFilePathExternalIntegration
        /// </summary>
        /// <param name="request">GetDocumentFilePathExternalIntegrationRequestMessage</param>
        /// <returns>GetDocumentFilePathExternalIntegrationResponseMessage</returns>
        [OperationContract]
        GetDocumentFilePathExternalIntegrationResponseMessage GetDocumentFilePathExternalIntegration(GetDocumentFilePathExternalIntegrationRequestMessage request);


        /// <summary>
        /// Method for operation InitAddSingleDocumentModel
        /// </summary>
        /// <param name="request">InitAddSingleDocumentModelRequestMessage</param>
        /// <returns>InitAddSingleDocumentModelResponseMessage</returns>
        [OperationContract]
        InitAddSingleDocumentModelResponseMessage InitAddSingleDocumentModel(InitAddSingleDocumentModelRequestMessage request);


        /// <summary>
        /// Method for operation InitAddBusinessUnitsModel
        /// </summary>
        /// <param name="request">InitAddBusinessUnitsModelRequestMessage</param>
        /// <returns>InitAddBusinessUnitsModelResponseMessage</returns>
        [OperationContract]
        InitAddBusinessUnitsModelResponseMessage InitAddBusinessUnitsModel(InitAddBusinessUnitsModelRequestMessage request);


        /// <summary>
        /// Method for operation GetDocumentByOwnerCode
        /// </summary>
        /// <param name="request">GetDocumentByOwnerCodeRequestMessage</param>
        /// <returns>GetDocumentByOwnerCodeResponseMessage</returns>
        [OperationContract]
        GetDocumentByOwnerCodeResponseMessage GetDocumentByOwnerCode(GetDocumentByOwnerCodeRequestMessage request);


        /// <summary>
        /// Method for operation InitProcedureDocumentsConfidentialityManagementModel
        /// </summary>
        /// <param name="request">InitProcedureDocumentsConfidentialityManagementModelRequestMessage</param>
        /// <returns>InitProcedureDocumentsConfidentialityManagementModelResponseMessage</returns>
        [OperationContract]
        InitProcedureDocumentsConfidentialityManagementModelResponseMessage InitProcedureDocumentsConfidentialityManagementModel(InitProcedureDocumentsConfidentialityManagementModelRequestMessage request);


        /// <summary>
        /// Method for operation InitContractDocumentsConfidentialityManagementModel
        /// </summary>
        /// <param name="request">InitContractDocumentsConfidentialityManagementModelRequestMessage</param>
        /// <returns>InitContractDocumentsConfidentialityManagementModelResponseMessage</returns>
        [OperationContract]
        InitContractDocumentsConfidentialityManagementModelResponseMessage InitContractDocumentsConfidentialityManagementModel(InitContractDocumentsConfidentialityManagementModelRequestMessage request);


        /// <summary>
        /// Method for operation DocumentIndexedSearch
        /// </summary>
        /// <param name="request">DocumentIndexedSearchRequestMessage</param>
        /// <returns>DocumentIndexedSearchResponseMessage</returns>
        [OperationContract]
        DocumentIndexedSearchResponseMessage DocumentIndexedSearch(DocumentIndexedSearchRequestMessage request);


        /// <summary>
        /// Method for operation ChangeDocumentState
        /// </summary>
        /// <param name="request">ChangeDocumentStateRequestMessage</param>
        /// <returns>ChangeDocumentStateResponseMessage</returns>
        [OperationContract]
        ChangeDocumentStateResponseMessage ChangeDocumentState(ChangeDocumentStateRequestMessage request);


        /// <summary>
        /// Method for operation CUDSignature
        /// </summary>
        /// <param name="request">CUDSignatureRequestMessage</param>
        /// <returns>CUDSignatureResponseMessage</returns>
        [OperationContract]
        CUDSignatureResponseMessage CUDSignature(CUDSignatureRequestMessage request);


        /// <summary>
        /// Method for operation GetDocumentsInfo
        /// </summary>
        /// <param name="request">GetDocumentsInfoRequestMessage</param>
        /// <returns>GetDocumentsInfoResponseMessage</returns>
        [OperationContract]
        GetDocumentsInfoResponseMessage GetDocumentsInfo(GetDocumentsInfoRequestMessage request);


        /// <summary>
        /// Method for operation EncryptDocuments
        /// </summary>
        /// <param name="request">EncryptDocumentsRequestMessage</param>
        /// <returns>EncryptDocumentsResponseMessage</returns>
        [OperationContract]
        EncryptDocumentsResponseMessage EncryptDocuments(EncryptDocumentsRequestMessage request);


        /// <summary>
        /// Method for operation InitDocumentManagementModel
        /// </summary>
        /// <param name="request">InitDocumentManagementModelRequestMessage</param>
        /// <returns>InitDocumentManagementModelResponseMessage</returns>
        [OperationContract]
        InitDocumentManagementModelResponseMessage InitDocumentManagementModel(InitDocumentManagementModelRequestMessage request);


        /// <summary>
        /// Method for operation SignatureGetById
        /// </summary>
        /// <param name="request">SignatureGetByIdRequestMessage</param>
        /// <returns>SignatureGetByIdResponseMessage</returns>
        [OperationContract]
        SignatureGetByIdResponseMessage SignatureGetById(SignatureGetByIdRequestMessage request);


        /// <summary>
        /// Method for operation GetDocument
        /// </summary>
        /// <param name="request">GetDocumentRequestMessage</param>
        /// <returns>GetDocumentResponseMessage</returns>
        [OperationContract]
        GetDocumentResponseMessage GetDocument(GetDocumentRequestMessage request);


        /// <summary>
        /// Method for operation DeleteDocuments
        /// </summary>
        /// <param name="request">DeleteDocumentsRequestMessage</param>
        /// <returns>DeleteDocumentsResponseMessage</returns>
        [OperationContract]
        DeleteDocumentsResponseMessage DeleteDocuments(DeleteDocumentsRequestMessage request);


        /// <summary>
        /// Method for operation CreateDocumentTag
        /// </summary>
        /// <param name="request">CreateDocumentTagRequestMessage</param>
        /// <returns>CreateDocumentTagResponseMessage</returns>
        [OperationContract]
        CreateDocumentTagResponseMessage CreateDocumentTag(CreateDocumentTagRequestMessage request);


        /// <summary>
        /// Method for operation GetDocumentByFileHashName
        /// </summary>
        /// <param name="request">GetDocumentByFileHashNameRequestMessage</param>
        /// <returns>GetDocumentByFileHashNameResponseMessage</returns>
        [OperationContract]
        GetDocumentByFileHashNameResponseMessage GetDocumentByFileHashName(GetDocumentByFileHashNameRequestMessage request);


        /// <summary>
        /// Method for operation GetDocumentById
        /// </summary>
        /// <param name="request">GetDocumentByIdRequestMessage</param>
        /// <returns>GetDocumentByIdResponseMessage</returns>
        [OperationContract]
        GetDocumentByIdResponseMessage GetDocumentById(GetDocumentByIdRequestMessage request);


        /// <summary>
        /// Method for operation DocumentsAvailable
        /// </summary>
        /// <param name="request">DocumentsAvailableRequestMessage</param>
        /// <returns>DocumentsAvailableResponseMessage</returns>
        [OperationContract]
        DocumentsAvailableResponseMessage DocumentsAvailable(DocumentsAvailableRequestMessage request);


        /// <summary>
        /// Method for operation InitDocumentAlternateUploadModel
        /// </summary>
        /// <param name="request">InitDocumentAlternateUploadModelRequestMessage</param>
        /// <returns>InitDocumentAlternateUploadModelResponseMessage</returns>
        [OperationContract]
        InitDocumentAlternateUploadModelResponseMessage InitDocumentAlternateUploadModel(InitDocumentAlternateUploadModelRequestMessage request);


        /// <summary>
        /// Method for operation SaveDocumentOwner
        /// </summary>
        /// <param name="request">SaveDocumentOwnerRequestMessage</param>
        /// <returns>SaveDocumentOwnerResponseMessage</returns>
        [OperationContract]
        SaveDocumentOwnerResponseMessage SaveDocumentOwner(SaveDocumentOwnerRequestMessage request);


        /// <summary>
        /// Method for operation FileExtensionSearch
        /// </summary>
        /// <param name="request">FileExtensionSearchRequestMessage</param>
        /// <returns>FileExtensionSearchResponseMessage</returns>
        [OperationContract]
        FileExtensionSearchResponseMessage FileExtensionSearch(FileExtensionSearchRequestMessage request);


        /// <summary>
        /// Method for operation VSAGetContractNoticeDocuments
        /// </summary>
        /// <param name="request">VSAGetContractNoticeDocumentsRequestMessage</param>
        /// <returns>VSAGetContractNoticeDocumentsResponseMessage</returns>
        [OperationContract]
        VSAGetContractNoticeDocumentsResponseMessage VSAGetContractNoticeDocuments(VSAGetContractNoticeDocumentsRequestMessage request);


        /// <summary>
        /// Method for operation ChangeFile
        /// </summary>
        /// <param name="request">ChangeFileRequestMessage</param>
        /// <returns>ChangeFileResponseMessage</returns>
        [OperationContract]
        ChangeFileResponseMessage ChangeFile(ChangeFileRequestMessage request);


        /// <summary>
        /// Method for operation InitFileExtensionManagementModel
        /// </summary>
        /// <param name="request">InitFileExtensionManagementModelRequestMessage</param>
        /// <returns>InitFileExtensionManagementModelResponseMessage</returns>
        [OperationContract]
        InitFileExtensionManagementModelResponseMessage InitFileExtensionManagementModel(InitFileExtensionManagementModelRequestMessage request);


        /// <summary>
        /// Method for operation DocumentSearchByExt
        /// </summary>
        /// <param name="request">DocumentSearchByExtRequestMessage</param>
        /// <returns>DocumentSearchByExtResponseMessage</returns>
        [OperationContract]
        DocumentSearchByExtResponseMessage DocumentSearchByExt(DocumentSearchByExtRequestMessage request);


        /// <summary>
        /// Method for operation SearchDocuments
        /// </summary>
        /// <param name="request">SearchDocumentsRequestMessage</param>
        /// <returns>SearchDocumentsResponseMessage</returns>
        [OperationContract]
        SearchDocumentsResponseMessage SearchDocuments(SearchDocumentsRequestMessage request);


        /// <summary>
        /// Method for operation InitDocumentSearchModel
        /// </summary>
        /// <param name="request">InitDocumentSearchModelRequestMessage</param>
        /// <returns>InitDocumentSearchModelResponseMessage</returns>
        [OperationContract]
        InitDocumentSearchModelResponseMessage InitDocumentSearchModel(InitDocumentSearchModelRequestMessage request);


        /// <summary>
        /// Method for operation InitFileExtensionManagementBulkActionModel
        /// </summary>
        /// <param name="request">InitFileExtensionManagementBulkActionModelRequestMessage</param>
        /// <returns>InitFileExtensionManagementBulkActionModelResponseMessage</returns>
        [OperationContract]
        InitFileExtensionManagementBulkActionModelResponseMessage InitFileExtensionManagementBulkActionModel(InitFileExtensionManagementBulkActionModelRequestMessage request);


        /// <summary>
        /// Method for operation DocumentAvailable
        /// </summary>
        /// <param name="request">DocumentAvailableRequestMessage</param>
        /// <returns>DocumentAvailableResponseMessage</returns>
        [OperationContract]
        DocumentAvailableResponseMessage DocumentAvailable(DocumentAvailableRequestMessage request);


        /// <summary>
        /// Method for operation FileExtensionAllowedList
        /// </summary>
        /// <param name="request">FileExtensionAllowedListRequestMessage</param>
        /// <returns>FileExtensionAllowedListResponseMessage</returns>
        [OperationContract]
        FileExtensionAllowedListResponseMessage FileExtensionAllowedList(FileExtensionAllowedListRequestMessage request);


        /// <summary>
        /// Method for operation GetDocumentsById
        /// </summary>
        /// <param name="request">GetDocumentsByIdRequestMessage</param>
        /// <returns>GetDocumentsByIdResponseMessage</returns>
        [OperationContract]
        GetDocumentsByIdResponseMessage GetDocumentsById(GetDocumentsByIdRequestMessage request);


        /// <summary>
        /// Method for operation GetSignatureFilePathExternalIntegration
        /// </summary>
        /// <param name="request">GetSignatureFilePathExternalIntegrationRequestMessage</param>
        /// <returns>GetSignatureFilePathExternalIntegrationResponseMessage</returns>
        [OperationContract]
        GetSignatureFilePathExternalIntegrationResponseMessage GetSignatureFilePathExternalIntegration(GetSignatureFilePathExternalIntegrationRequestMessage request);


        /// <summary>
        /// Method for operation InitDocumentEditModel
        /// </summary>
        /// <param name="request">InitDocumentEditModelRequestMessage</param>
        /// <returns>InitDocumentEditModelResponseMessage</returns>
        [OperationContract]
        InitDocumentEditModelResponseMessage InitDocumentEditModel(InitDocumentEditModelRequestMessage request);


        /// <summary>
        /// Method for operation GetDocumentType
        /// </summary>
        /// <param name="request">GetDocumentTypeRequestMessage</param>
        /// <returns>GetDocumentTypeResponseMessage</returns>
        [OperationContract]
        GetDocumentTypeResponseMessage GetDocumentType(GetDocumentTypeRequestMessage request);


        /// <summary>
        /// Method for operation SetDocumentStateWithFileId
        /// </summary>
        /// <param name="request">SetDocumentStateWithFileIdRequestMessage</param>
        /// <returns>SetDocumentStateWithFileIdResponseMessage</returns>
        [OperationContract]
        SetDocumentStateWithFileIdResponseMessage SetDocumentStateWithFileId(SetDocumentStateWithFileIdRequestMessage request);


        /// <summary>
        /// Method for operation ExistsFileById
        /// </summary>
        /// <param name="request">ExistsFileByIdRequestMessage</param>
        /// <returns>ExistsFileByIdResponseMessage</returns>
        [OperationContract]
        ExistsFileByIdResponseMessage ExistsFileById(ExistsFileByIdRequestMessage request);


        /// <summary>
        /// Method for operation GetFileByFileHashName
        /// </summary>
        /// <param name="request">GetFileByFileHashNameRequestMessage</param>
        /// <returns>GetFileByFileHashNameResponseMessage</returns>
        [OperationContract]
        GetFileByFileHashNameResponseMessage GetFileByFileHashName(GetFileByFileHashNameRequestMessage request);


        /// <summary>
        /// Method for operation InitDocumentOldAlternateUploadModel
        /// </summary>
        /// <param name="request">InitDocumentOldAlternateUploadModelRequestMessage</param>
        /// <returns>InitDocumentOldAlternateUploadModelResponseMessage</returns>
        [OperationContract]
        InitDocumentOldAlternateUploadModelResponseMessage InitDocumentOldAlternateUploadModel(InitDocumentOldAlternateUploadModelRequestMessage request);


        /// <summary>
        /// Method for operation InitAddUsersModel
        /// </summary>
        /// <param name="request">InitAddUsersModelRequestMessage</param>
        /// <returns>InitAddUsersModelResponseMessage</returns>
        [OperationContract]
        InitAddUsersModelResponseMessage InitAddUsersModel(InitAddUsersModelRequestMessage request);


        /// <summary>
        /// Method for operation DocumentSearch
        /// </summary>
        /// <param name="request">DocumentSearchRequestMessage</param>
        /// <returns>DocumentSearchResponseMessage</returns>
        [OperationContract]
        DocumentSearchResponseMessage DocumentSearch(DocumentSearchRequestMessage request);


        /// <summary>
        /// Method for operation SignPDFDocument
        /// </summary>
        /// <param name="request">SignPDFDocumentRequestMessage</param>
        /// <returns>SignPDFDocumentResponseMessage</returns>
        [OperationContract]
        SignPDFDocumentResponseMessage SignPDFDocument(SignPDFDocumentRequestMessage request);


        /// <summary>
        /// Method for operation DocumentGetByIdsOwnerModelList
        /// </summary>
        /// <param name="request">DocumentGetByIdsOwnerModelListRequestMessage</param>
        /// <returns>DocumentGetByIdsOwnerModelListResponseMessage</returns>
        [OperationContract]
        DocumentGetByIdsOwnerModelListResponseMessage DocumentGetByIdsOwnerModelList(DocumentGetByIdsOwnerModelListRequestMessage request);


        /// <summary>
        /// Method for operation DocumentAsyncSearch
        /// </summary>
        /// <param name="request">DocumentAsyncSearchRequestMessage</param>
        /// <returns>DocumentAsyncSearchResponseMessage</returns>
        [OperationContract]
        DocumentAsyncSearchResponseMessage DocumentAsyncSearch(DocumentAsyncSearchRequestMessage request);


        /// <summary>
        /// Method for operation InitDocumentDisplayModel
        /// </summary>
        /// <param name="request">InitDocumentDisplayModelRequestMessage</param>
        /// <returns>InitDocumentDisplayModelResponseMessage</returns>
        [OperationContract]
        InitDocumentDisplayModelResponseMessage InitDocumentDisplayModel(InitDocumentDisplayModelRequestMessage request);


        /// <summary>
        /// Method for operation InitAddUsersGroupsModel
        /// </summary>
        /// <param name="request">InitAddUsersGroupsModelRequestMessage</param>
        /// <returns>InitAddUsersGroupsModelResponseMessage</returns>
        [OperationContract]
        InitAddUsersGroupsModelResponseMessage InitAddUsersGroupsModel(InitAddUsersGroupsModelRequestMessage request);


        /// <summary>
        /// Method for operation GetProcedureDocumentsConfidentiality
        /// </summary>
        /// <param name="request">GetProcedureDocumentsConfidentialityRequestMessage</param>
        /// <returns>GetProcedureDocumentsConfidentialityResponseMessage</returns>
        [OperationContract]
        GetProcedureDocumentsConfidentialityResponseMessage GetProcedureDocumentsConfidentiality(GetProcedureDocumentsConfidentialityRequestMessage request);


        /// <summary>
        /// Method for operation SignaturesValid
        /// </summary>
        /// <param name="request">SignaturesValidRequestMessage</param>
        /// <returns>SignaturesValidResponseMessage</returns>
        [OperationContract]
        SignaturesValidResponseMessage SignaturesValid(SignaturesValidRequestMessage request);


        /// <summary>
        /// Method for operation GetDocumentsZIP
        /// </summary>
        /// <param name="request">GetDocumentsZIPRequestMessage</param>
        /// <returns>GetDocumentsZIPResponseMessage</returns>
        [OperationContract]
        GetDocumentsZIPResponseMessage GetDocumentsZIP(GetDocumentsZIPRequestMessage request);


        /// <summary>
        /// Method for operation FileGetById
        /// </summary>
        /// <param name="request">FileGetByIdRequestMessage</param>
        /// <returns>FileGetByIdResponseMessage</returns>
        [OperationContract]
        FileGetByIdResponseMessage FileGetById(FileGetByIdRequestMessage request);


        /// <summary>
        /// Method for operation SetFileStateWithFileId
        /// </summary>
        /// <param name="request">SetFileStateWithFileIdRequestMessage</param>
        /// <returns>SetFileStateWithFileIdResponseMessage</returns>
        [OperationContract]
        SetFileStateWithFileIdResponseMessage SetFileStateWithFileId(SetFileStateWithFileIdRequestMessage request);


        /// <summary>
        /// Method for operation GetFileExtensionByCodeInMarketplace
        /// </summary>
        /// <param name="request">GetFileExtensionByCodeInMarketplaceRequestMessage</param>
        /// <returns>GetFileExtensionByCodeInMarketplaceResponseMessage</returns>
        [OperationContract]
        GetFileExtensionByCodeInMarketplaceResponseMessage GetFileExtensionByCodeInMarketplace(GetFileExtensionByCodeInMarketplaceRequestMessage request);


        /// <summary>
        /// Method for operation CleanAsyncDocuments
        /// </summary>
        /// <param name="request">CleanAsyncDocumentsRequestMessage</param>
        /// <returns>CleanAsyncDocumentsResponseMessage</returns>
        [OperationContract]
        CleanAsyncDocumentsResponseMessage CleanAsyncDocuments(CleanAsyncDocumentsRequestMessage request);


        /// <summary>
        /// Method for operation GetAsynchronousDocumentByMessageId
        /// </summary>
        /// <param name="request">GetAsynchronousDocumentByMessageIdRequestMessage</param>
        /// <returns>GetAsynchronousDocumentByMessageIdResponseMessage</returns>
        [OperationContract]
        GetAsynchronousDocumentByMessageIdResponseMessage GetAsynchronousDocumentByMessageId(GetAsynchronousDocumentByMessageIdRequestMessage request);


        /// <summary>
        /// Method for operation CanAccessDocument
        /// </summary>
        /// <param name="request">CanAccessDocumentRequestMessage</param>
        /// <returns>CanAccessDocumentResponseMessage</returns>
        [OperationContract]
        CanAccessDocumentResponseMessage CanAccessDocument(CanAccessDocumentRequestMessage request);


        /// <summary>
        /// Method for operation InitFileExtensionEditModel
        /// </summary>
        /// <param name="request">InitFileExtensionEditModelRequestMessage</param>
        /// <returns>InitFileExtensionEditModelResponseMessage</returns>
        [OperationContract]
        InitFileExtensionEditModelResponseMessage InitFileExtensionEditModel(InitFileExtensionEditModelRequestMessage request);


        /// <summary>
        /// Method for operation CUDDocument
        /// </summary>
        /// <param name="request">CUDDocumentRequestMessage</param>
        /// <returns>CUDDocumentResponseMessage</returns>
        [OperationContract]
        CUDDocumentResponseMessage CUDDocument(CUDDocumentRequestMessage request);


        /// <summary>
        /// Method for operation InitEditUsersUsersGroupsBusinessUnitsModel
        /// </summary>
        /// <param name="request">InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage</param>
        /// <returns>InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage</returns>
        [OperationContract]
        InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage InitEditUsersUsersGroupsBusinessUnitsModel(InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage request);


        /// <summary>
        /// Method for operation DecryptDocuments
        /// </summary>
        /// <param name="request">DecryptDocumentsRequestMessage</param>
        /// <returns>DecryptDocumentsResponseMessage</returns>
        [OperationContract]
        DecryptDocumentsResponseMessage DecryptDocuments(DecryptDocumentsRequestMessage request);


        /// <summary>
        /// Method for operation GetDocumentsPaginatedByIds
        /// </summary>
        /// <param name="request">GetDocumentsPaginatedByIdsRequestMessage</param>
        /// <returns>GetDocumentsPaginatedByIdsResponseMessage</returns>
        [OperationContract]
        GetDocumentsPaginatedByIdsResponseMessage GetDocumentsPaginatedByIds(GetDocumentsPaginatedByIdsRequestMessage request);


        /// <summary>
        /// Method for operation CreateAsyncDocument
        /// </summary>
        /// <param name="request">CreateAsyncDocumentRequestMessage</param>
        /// <returns>CreateAsyncDocumentResponseMessage</returns>
        [OperationContract]
        CreateAsyncDocumentResponseMessage CreateAsyncDocument(CreateAsyncDocumentRequestMessage request);


        /// <summary>
        /// Method for operation SignDocument
        /// </summary>
        /// <param name="request">SignDocumentRequestMessage</param>
        /// <returns>SignDocumentResponseMessage</returns>
        [OperationContract]
        SignDocumentResponseMessage SignDocument(SignDocumentRequestMessage request);


        /// <summary>
        /// Method for operation GetSignatureDocument
        /// </summary>
        /// <param name="request">GetSignatureDocumentRequestMessage</param>
        /// <returns>GetSignatureDocumentResponseMessage</returns>
        [OperationContract]
        GetSignatureDocumentResponseMessage GetSignatureDocument(GetSignatureDocumentRequestMessage request);


        /// <summary>
        /// Method for operation PersistDocumentList
        /// </summary>
        /// <param name="request">PersistDocumentListRequestMessage</param>
        /// <returns>PersistDocumentListResponseMessage</returns>
        [OperationContract]
        PersistDocumentListResponseMessage PersistDocumentList(PersistDocumentListRequestMessage request);


        /// <summary>
        /// Method for operation InitSelectCompanyDocsModel
        /// </summary>
        /// <param name="request">InitSelectCompanyDocsModelRequestMessage</param>
        /// <returns>InitSelectCompanyDocsModelResponseMessage</returns>
        [OperationContract]
        InitSelectCompanyDocsModelResponseMessage InitSelectCompanyDocsModel(InitSelectCompanyDocsModelRequestMessage request);


        /// <summary>
        /// Method for operation InitSelectDocClassificationModel
        /// </summary>
        /// <param name="request">InitSelectDocClassificationModelRequestMessage</param>
        /// <returns>InitSelectDocClassificationModelResponseMessage</returns>
        [OperationContract]
        InitSelectDocClassificationModelResponseMessage InitSelectDocClassificationModel(InitSelectDocClassificationModelRequestMessage request);


        /// <summary>
        /// Method for operation FileExtensionBlackList
        /// </summary>
        /// <param name="request">FileExtensionBlackListRequestMessage</param>
        /// <returns>FileExtensionBlackListResponseMessage</returns>
        [OperationContract]
        FileExtensionBlackListResponseMessage FileExtensionBlackList(FileExtensionBlackListRequestMessage request);


        /// <summary>
        /// Method for operation InitDocumentManagementBulkActionModel
        /// </summary>
        /// <param name="request">InitDocumentManagementBulkActionModelRequestMessage</param>
        /// <returns>InitDocumentManagementBulkActionModelResponseMessage</returns>
        [OperationContract]
        InitDocumentManagementBulkActionModelResponseMessage InitDocumentManagementBulkActionModel(InitDocumentManagementBulkActionModelRequestMessage request);


        /// <summary>
        /// Method for operation DocumentGetById
        /// </summary>
        /// <param name="request">DocumentGetByIdRequestMessage</param>
        /// <returns>DocumentGetByIdResponseMessage</returns>
        [OperationContract]
        DocumentGetByIdResponseMessage DocumentGetById(DocumentGetByIdRequestMessage request);


        /// <summary>
        /// Method for operation GetCompanyRegistryFieldDocsByCompanyRegistryConfig
        /// </summary>
        /// <param name="request">GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage</param>
        /// <returns>GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage</returns>
        [OperationContract]
        GetCompanyRegistryFieldDocsByCompanyRegistryConfigResponseMessage GetCompanyRegistryFieldDocsByCompanyRegistryConfig(GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage request);


        /// <summary>
        /// Method for operation InitDocumentUploaderModel
        /// </summary>
        /// <param name="request">InitDocumentUploaderModelRequestMessage</param>
        /// <returns>InitDocumentUploaderModelResponseMessage</returns>
        [OperationContract]
        InitDocumentUploaderModelResponseMessage InitDocumentUploaderModel(InitDocumentUploaderModelRequestMessage request);



    }
}
