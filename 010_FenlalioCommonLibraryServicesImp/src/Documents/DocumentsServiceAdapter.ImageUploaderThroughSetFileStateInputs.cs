/*
 * Converts document service request messages into the matching business-transaction inputs. Each
 * Transform returns null for a null message; otherwise it constructs a fresh input and hands it to
 * the Fill overload for the same pair. Each Fill casts both objects to their Generated base
 * classes and copies members by name. Nested values, such as query parameters, entity lists, enums
 * and owners, go through other Transform overloads, including the Common adapter's. Wrapped lists
 * pass on only their Items. Many members are copied only when the request value is non-null, so
 * the input keeps whatever value it was constructed with.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using ServiceContracts = Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Bts = Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Sts = Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using Entities = Fenlalio.CommonLibrary.Entities.Documents;
    public partial class DocumentsServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Copies UserImage, UserImageCropData, UserPhotoFileId and InCommunity unconditionally, so
        /// null values in the request overwrite the input; only ControllerInitActionName is
        /// guarded. Both arguments must be non-null: casting null succeeds, but the member access
        /// then throws NullReferenceException. A runtime type not derived from the Generated class
        /// throws InvalidCastException.
        /// </summary>
        static public void Fill(Bts.InitUserImageUploaderModelBusinessTransactionInput btInput, ServiceContracts.InitUserImageUploaderModelRequestMessage dc)
        {
            ((Bts.InitUserImageUploaderModelBusinessTransactionInputGenerated)btInput).UserImage = ((ServiceContracts.Generated.InitUserImageUploaderModelRequestMessageGenerated)dc).UserImage;
            ((Bts.InitUserImageUploaderModelBusinessTransactionInputGenerated)btInput).UserImageCropData = ((ServiceContracts.Generated.InitUserImageUploaderModelRequestMessageGenerated)dc).UserImageCropData;
            ((Bts.InitUserImageUploaderModelBusinessTransactionInputGenerated)btInput).UserPhotoFileId = ((ServiceContracts.Generated.InitUserImageUploaderModelRequestMessageGenerated)dc).UserPhotoFileId;
            ((Bts.InitUserImageUploaderModelBusinessTransactionInputGenerated)btInput).InCommunity = ((ServiceContracts.Generated.InitUserImageUploaderModelRequestMessageGenerated)dc).InCommunity;
            // Skipping a null name leaves the input's existing ControllerInitActionName in place
            // instead of clearing it.
            if (((ServiceContracts.Generated.InitUserImageUploaderModelRequestMessageGenerated)dc).ControllerInitActionName != null)
            {
                ((Bts.InitUserImageUploaderModelBusinessTransactionInputGenerated)btInput).ControllerInitActionName = ((ServiceContracts.Generated.InitUserImageUploaderModelRequestMessageGenerated)dc).ControllerInitActionName;
            }
        }

        /// <summary>
        /// retVal stays null on the null-request path, so no input object is allocated for a
        /// missing message.
        /// </summary>
        static public Bts.DocumentIndexedSearchBusinessTransactionInput Transform(ServiceContracts.DocumentIndexedSearchRequestMessage dc)
        {

            Bts.DocumentIndexedSearchBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.DocumentIndexedSearchBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// QueryParameters is handed to another Transform overload without a null check, so how a
        /// missing value is treated depends on that overload.
        /// </summary>
        static public void Fill(Bts.DocumentIndexedSearchBusinessTransactionInput btInput, ServiceContracts.DocumentIndexedSearchRequestMessage dc)
        {
            ((Bts.DocumentIndexedSearchBusinessTransactionInputGenerated)btInput).QueryParameters = DocumentsServiceAdapter.Transform(((ServiceContracts.Generated.DocumentIndexedSearchRequestMessageGenerated)dc).QueryParameters);
        }

        /// <summary>
        /// Same null-in, null-out shape as the other Transform overloads, followed by the
        /// DocumentAvailable Fill.
        /// </summary>
        static public Bts.DocumentAvailableBusinessTransactionInput Transform(ServiceContracts.DocumentAvailableRequestMessage dc)
        {

            Bts.DocumentAvailableBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.DocumentAvailableBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// DocumentId and FileId are copied independently. For example, a request with DocumentId
        /// null and FileId set writes only FileId, and the input's DocumentId keeps its constructed
        /// value.
        /// </summary>
        static public void Fill(Bts.DocumentAvailableBusinessTransactionInput btInput, ServiceContracts.DocumentAvailableRequestMessage dc)
        {
            // The nullable id is read into a local only to test it; the assignment reads the same
            // member again, so both steps see one value.
            long? id = ((ServiceContracts.Generated.DocumentAvailableRequestMessageGenerated)dc).DocumentId;
            if (id != null)
            {
                ((Bts.DocumentAvailableBusinessTransactionInputGenerated)btInput).DocumentId = ((ServiceContracts.Generated.DocumentAvailableRequestMessageGenerated)dc).DocumentId;
            }
            // A null FileId is skipped rather than written.
            if (((ServiceContracts.Generated.DocumentAvailableRequestMessageGenerated)dc).FileId != null)
            {
                ((Bts.DocumentAvailableBusinessTransactionInputGenerated)btInput).FileId = ((ServiceContracts.Generated.DocumentAvailableRequestMessageGenerated)dc).FileId;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise the CUDFile Fill populates a new input.
        /// </summary>
        static public Bts.CUDFileBusinessTransactionInput Transform(ServiceContracts.CUDFileRequestMessage dc)
        {

            Bts.CUDFileBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.CUDFileBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// The three lists are handled separately, so a request may carry any mix of create, update
        /// and delete sets. A list left null in the request is not touched on the input.
        /// </summary>
        static public void Fill(Bts.CUDFileBusinessTransactionInput btInput, ServiceContracts.CUDFileRequestMessage dc)
        {
            // The converted list is cast to CustomList<Entities.File>. If the overload returns
            // another runtime type, the cast throws InvalidCastException.
            if (((ServiceContracts.Generated.CUDFileRequestMessageGenerated)dc).EntitiesToCreate != null)
            {
                ((Bts.CUDFileBusinessTransactionInputGenerated)btInput).EntitiesToCreate = (CustomList<Entities.File>)DocumentsServiceAdapter.Transform(((ServiceContracts.Generated.CUDFileRequestMessageGenerated)dc).EntitiesToCreate);
            }
            if (((ServiceContracts.Generated.CUDFileRequestMessageGenerated)dc).EntitiesToUpdate != null)
            {
                ((Bts.CUDFileBusinessTransactionInputGenerated)btInput).EntitiesToUpdate = (CustomList<Entities.File>)DocumentsServiceAdapter.Transform(((ServiceContracts.Generated.CUDFileRequestMessageGenerated)dc).EntitiesToUpdate);
            }
            // Deletions are not converted to entities. The input receives the wrapped list's Items
            // directly.
            if (((ServiceContracts.Generated.CUDFileRequestMessageGenerated)dc).EntitiesToDelete != null)
            {
                ((Bts.CUDFileBusinessTransactionInputGenerated)btInput).EntitiesToDelete = ((ServiceContracts.Generated.CUDFileRequestMessageGenerated)dc).EntitiesToDelete != null ? ((ServiceContracts.Generated.CUDFileRequestMessageGenerated)dc).EntitiesToDelete.Items : null;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise the GetSignatureId Fill runs on a new input.
        /// </summary>
        static public Bts.GetSignatureIdBusinessTransactionInput Transform(ServiceContracts.GetSignatureIdRequestMessage dc)
        {

            Bts.GetSignatureIdBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.GetSignatureIdBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Any of DocumentId, FileId and FileHashName may be present. Each is copied only when
        /// non-null, so a request naming just a hash name leaves the two ids at their defaults.
        /// </summary>
        static public void Fill(Bts.GetSignatureIdBusinessTransactionInput btInput, ServiceContracts.GetSignatureIdRequestMessage dc)
        {
            long? id = ((ServiceContracts.Generated.GetSignatureIdRequestMessageGenerated)dc).DocumentId;
            if (id != null)
            {
                ((Bts.GetSignatureIdBusinessTransactionInputGenerated)btInput).DocumentId = ((ServiceContracts.Generated.GetSignatureIdRequestMessageGenerated)dc).DocumentId;
            }
            if (((ServiceContracts.Generated.GetSignatureIdRequestMessageGenerated)dc).FileId != null)
            {
                ((Bts.GetSignatureIdBusinessTransactionInputGenerated)btInput).FileId = ((ServiceContracts.Generated.GetSignatureIdRequestMessageGenerated)dc).FileId;
            }
            // Only null is tested, so an empty hash name string is still copied.
            if (((ServiceContracts.Generated.GetSignatureIdRequestMessageGenerated)dc).FileHashName != null)
            {
                ((Bts.GetSignatureIdBusinessTransactionInputGenerated)btInput).FileHashName = ((ServiceContracts.Generated.GetSignatureIdRequestMessageGenerated)dc).FileHashName;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise the InitFileExtensionDisplayModel Fill runs on a new
        /// input.
        /// </summary>
        static public Bts.InitFileExtensionDisplayModelBusinessTransactionInput Transform(ServiceContracts.InitFileExtensionDisplayModelRequestMessage dc)
        {

            Bts.InitFileExtensionDisplayModelBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.InitFileExtensionDisplayModelBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        static public void Fill(Bts.InitFileExtensionDisplayModelBusinessTransactionInput btInput, ServiceContracts.InitFileExtensionDisplayModelRequestMessage dc)
        {
            // Id and ControllerInitActionName are each written only when present, leaving the
            // input's own values otherwise.
            if (((ServiceContracts.Generated.InitFileExtensionDisplayModelRequestMessageGenerated)dc).Id != null)
            {
                ((Bts.InitFileExtensionDisplayModelBusinessTransactionInputGenerated)btInput).Id = ((ServiceContracts.Generated.InitFileExtensionDisplayModelRequestMessageGenerated)dc).Id;
            }
            if (((ServiceContracts.Generated.InitFileExtensionDisplayModelRequestMessageGenerated)dc).ControllerInitActionName != null)
            {
                ((Bts.InitFileExtensionDisplayModelBusinessTransactionInputGenerated)btInput).ControllerInitActionName = ((ServiceContracts.Generated.InitFileExtensionDisplayModelRequestMessageGenerated)dc).ControllerInitActionName;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise the DocumentSearchByExt Fill runs on a new input.
        /// </summary>
        static public Bts.DocumentSearchByExtBusinessTransactionInput Transform(ServiceContracts.DocumentSearchByExtRequestMessage dc)
        {

            Bts.DocumentSearchByExtBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.DocumentSearchByExtBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// As in the indexed search, QueryParameters is always passed to the nested Transform, with
        /// no null guard here.
        /// </summary>
        static public void Fill(Bts.DocumentSearchByExtBusinessTransactionInput btInput, ServiceContracts.DocumentSearchByExtRequestMessage dc)
        {
            ((Bts.DocumentSearchByExtBusinessTransactionInputGenerated)btInput).QueryParameters = DocumentsServiceAdapter.Transform(((ServiceContracts.Generated.DocumentSearchByExtRequestMessageGenerated)dc).QueryParameters);
        }

        /// <summary>
        /// Null request gives null; otherwise the GetDocumentsInfo Fill runs on a new input.
        /// </summary>
        static public Bts.GetDocumentsInfoBusinessTransactionInput Transform(ServiceContracts.GetDocumentsInfoRequestMessage dc)
        {

            Bts.GetDocumentsInfoBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.GetDocumentsInfoBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        static public void Fill(Bts.GetDocumentsInfoBusinessTransactionInput btInput, ServiceContracts.GetDocumentsInfoRequestMessage dc)
        {
            // The input gets the Items of the wrapped id list, not the wrapper itself.
            if (((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).DocumentIds != null)
            {
                ((Bts.GetDocumentsInfoBusinessTransactionInputGenerated)btInput).DocumentIds = ((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).DocumentIds != null ? ((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).DocumentIds.Items : null;
            }
            // SaveToCompanyDocs_id holds the nullable flag for the null test. False counts as
            // present and is copied; only null is skipped. So false overwrites the input, while
            // null keeps its constructed value.
            bool? SaveToCompanyDocs_id = ((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).SaveToCompanyDocs;
            if (SaveToCompanyDocs_id != null)
            {
                ((Bts.GetDocumentsInfoBusinessTransactionInputGenerated)btInput).SaveToCompanyDocs = ((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).SaveToCompanyDocs;
            }
            // HideXML follows the same rule: only a null value is left uncopied.
            if (((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).HideXML != null)
            {
                ((Bts.GetDocumentsInfoBusinessTransactionInputGenerated)btInput).HideXML = ((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).HideXML;
            }
            // The owner codes and owner types lists each pass on their Items, and each is checked
            // for null separately.
            if (((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).CustomOwnerCodes != null)
            {
                ((Bts.GetDocumentsInfoBusinessTransactionInputGenerated)btInput).CustomOwnerCodes = ((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).CustomOwnerCodes != null ? ((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).CustomOwnerCodes.Items : null;
            }
            if (((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).CustomOwnerTypes != null)
            {
                ((Bts.GetDocumentsInfoBusinessTransactionInputGenerated)btInput).CustomOwnerTypes = ((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).CustomOwnerTypes != null ? ((ServiceContracts.Generated.GetDocumentsInfoRequestMessageGenerated)dc).CustomOwnerTypes.Items : null;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise the InitFileExtensionManagementModel Fill runs on a
        /// new input.
        /// </summary>
        static public Bts.InitFileExtensionManagementModelBusinessTransactionInput Transform(ServiceContracts.InitFileExtensionManagementModelRequestMessage dc)
        {

            Bts.InitFileExtensionManagementModelBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.InitFileExtensionManagementModelBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// The search parameters, PerpectiveName, LoggedUserCode and ControllerScreenCode are
        /// always assigned, so nulls overwrite the input. Only ControllerInitActionName is copied
        /// when present.
        /// </summary>
        static public void Fill(Bts.InitFileExtensionManagementModelBusinessTransactionInput btInput, ServiceContracts.InitFileExtensionManagementModelRequestMessage dc)
        {
            ((Bts.InitFileExtensionManagementModelBusinessTransactionInputGenerated)btInput).InitialSearchParameters = DocumentsServiceAdapter.Transform(((ServiceContracts.Generated.InitFileExtensionManagementModelRequestMessageGenerated)dc).InitialSearchParameters);
            ((Bts.InitFileExtensionManagementModelBusinessTransactionInputGenerated)btInput).PerpectiveName = ((ServiceContracts.Generated.InitFileExtensionManagementModelRequestMessageGenerated)dc).PerpectiveName;
            ((Bts.InitFileExtensionManagementModelBusinessTransactionInputGenerated)btInput).LoggedUserCode = ((ServiceContracts.Generated.InitFileExtensionManagementModelRequestMessageGenerated)dc).LoggedUserCode;
            ((Bts.InitFileExtensionManagementModelBusinessTransactionInputGenerated)btInput).ControllerScreenCode = ((ServiceContracts.Generated.InitFileExtensionManagementModelRequestMessageGenerated)dc).ControllerScreenCode;
            if (((ServiceContracts.Generated.InitFileExtensionManagementModelRequestMessageGenerated)dc).ControllerInitActionName != null)
            {
                ((Bts.InitFileExtensionManagementModelBusinessTransactionInputGenerated)btInput).ControllerInitActionName = ((ServiceContracts.Generated.InitFileExtensionManagementModelRequestMessageGenerated)dc).ControllerInitActionName;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise the zip-creation Fill runs on a new input.
        /// </summary>
        static public Bts.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInput Transform(ServiceContracts.EnqueueDocumentsAsynchronousZipCreationRequestMessage dc)
        {

            Bts.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// All five members are assigned unconditionally. DocumentAsyncType goes through an enum
        /// Transform overload, while Id, UniqueIdentifier, Reference and Name are copied as they
        /// are.
        /// </summary>
        static public void Fill(Bts.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInput btInput, ServiceContracts.EnqueueDocumentsAsynchronousZipCreationRequestMessage dc)
        {
            ((Bts.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInputGenerated)btInput).Id = ((ServiceContracts.Generated.EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated)dc).Id;
            ((Bts.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInputGenerated)btInput).UniqueIdentifier = ((ServiceContracts.Generated.EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated)dc).UniqueIdentifier;
            ((Bts.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInputGenerated)btInput).DocumentAsyncType = Transform(((ServiceContracts.Generated.EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated)dc).DocumentAsyncType);
            ((Bts.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInputGenerated)btInput).Reference = ((ServiceContracts.Generated.EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated)dc).Reference;
            ((Bts.EnqueueDocumentsAsynchronousZipCreationBusinessTransactionInputGenerated)btInput).Name = ((ServiceContracts.Generated.EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated)dc).Name;
        }

        /// <summary>
        /// Null request gives null; otherwise the EncryptDocuments Fill runs on a new input.
        /// </summary>
        static public Bts.EncryptDocumentsBusinessTransactionInput Transform(ServiceContracts.EncryptDocumentsRequestMessage dc)
        {

            Bts.EncryptDocumentsBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.EncryptDocumentsBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// ProcedureRequestId is copied directly. DocumentIdList becomes null when the wrapper is
        /// null and its Items otherwise. OwnerList is converted by the Common adapter's Transform
        /// and cast to CustomList&lt;Owner&gt;; that cast throws InvalidCastException if the
        /// returned type differs.
        /// </summary>
        static public void Fill(Bts.EncryptDocumentsBusinessTransactionInput btInput, ServiceContracts.EncryptDocumentsRequestMessage dc)
        {
            ((Bts.EncryptDocumentsBusinessTransactionInputGenerated)btInput).ProcedureRequestId = ((ServiceContracts.Generated.EncryptDocumentsRequestMessageGenerated)dc).ProcedureRequestId;
            ((Bts.EncryptDocumentsBusinessTransactionInputGenerated)btInput).DocumentIdList = ((ServiceContracts.Generated.EncryptDocumentsRequestMessageGenerated)dc).DocumentIdList != null ? ((ServiceContracts.Generated.EncryptDocumentsRequestMessageGenerated)dc).DocumentIdList.Items : null;
            ((Bts.EncryptDocumentsBusinessTransactionInputGenerated)btInput).OwnerList = (CustomList<global::Fenlalio.CommonLibrary.Entities.Common.Owner>)global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(((ServiceContracts.Generated.EncryptDocumentsRequestMessageGenerated)dc).OwnerList);
        }

        /// <summary>
        /// Null request gives null; otherwise the GetSignatureDocument Fill runs on a new input.
        /// </summary>
        static public Bts.GetSignatureDocumentBusinessTransactionInput Transform(ServiceContracts.GetSignatureDocumentRequestMessage dc)
        {

            Bts.GetSignatureDocumentBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.GetSignatureDocumentBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same optional trio as GetSignatureId. DocumentId, FileId and FileHashName are
        /// written only when non-null, each independently of the others.
        /// </summary>
        static public void Fill(Bts.GetSignatureDocumentBusinessTransactionInput btInput, ServiceContracts.GetSignatureDocumentRequestMessage dc)
        {
            long? id = ((ServiceContracts.Generated.GetSignatureDocumentRequestMessageGenerated)dc).DocumentId;
            if (id != null)
            {
                ((Bts.GetSignatureDocumentBusinessTransactionInputGenerated)btInput).DocumentId = ((ServiceContracts.Generated.GetSignatureDocumentRequestMessageGenerated)dc).DocumentId;
            }
            if (((ServiceContracts.Generated.GetSignatureDocumentRequestMessageGenerated)dc).FileId != null)
            {
                ((Bts.GetSignatureDocumentBusinessTransactionInputGenerated)btInput).FileId = ((ServiceContracts.Generated.GetSignatureDocumentRequestMessageGenerated)dc).FileId;
            }
            if (((ServiceContracts.Generated.GetSignatureDocumentRequestMessageGenerated)dc).FileHashName != null)
            {
                ((Bts.GetSignatureDocumentBusinessTransactionInputGenerated)btInput).FileHashName = ((ServiceContracts.Generated.GetSignatureDocumentRequestMessageGenerated)dc).FileHashName;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise the DocumentsAvailable Fill runs on a new input.
        /// </summary>
        static public Bts.DocumentsAvailableBusinessTransactionInput Transform(ServiceContracts.DocumentsAvailableRequestMessage dc)
        {

            Bts.DocumentsAvailableBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.DocumentsAvailableBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Only the id list is carried across. A null wrapper leaves the input's DocumentIds
        /// unchanged; otherwise the input receives its Items.
        /// </summary>
        static public void Fill(Bts.DocumentsAvailableBusinessTransactionInput btInput, ServiceContracts.DocumentsAvailableRequestMessage dc)
        {
            if (((ServiceContracts.Generated.DocumentsAvailableRequestMessageGenerated)dc).DocumentIds != null)
            {
                ((Bts.DocumentsAvailableBusinessTransactionInputGenerated)btInput).DocumentIds = ((ServiceContracts.Generated.DocumentsAvailableRequestMessageGenerated)dc).DocumentIds != null ? ((ServiceContracts.Generated.DocumentsAvailableRequestMessageGenerated)dc).DocumentIds.Items : null;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise the GetDocumentByFileHashName Fill runs on a new
        /// input.
        /// </summary>
        static public Bts.GetDocumentByFileHashNameBusinessTransactionInput Transform(ServiceContracts.GetDocumentByFileHashNameRequestMessage dc)
        {

            Bts.GetDocumentByFileHashNameBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.GetDocumentByFileHashNameBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// FileId is always assigned, so a null request value overwrites the input. GetAuditFields
        /// is copied only when present.
        /// </summary>
        static public void Fill(Bts.GetDocumentByFileHashNameBusinessTransactionInput btInput, ServiceContracts.GetDocumentByFileHashNameRequestMessage dc)
        {
            ((Bts.GetDocumentByFileHashNameBusinessTransactionInputGenerated)btInput).FileId = ((ServiceContracts.Generated.GetDocumentByFileHashNameRequestMessageGenerated)dc).FileId;
            if (((ServiceContracts.Generated.GetDocumentByFileHashNameRequestMessageGenerated)dc).GetAuditFields != null)
            {
                ((Bts.GetDocumentByFileHashNameBusinessTransactionInputGenerated)btInput).GetAuditFields = ((ServiceContracts.Generated.GetDocumentByFileHashNameRequestMessageGenerated)dc).GetAuditFields;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise the confidentiality-model Fill runs on a new input.
        /// </summary>
        static public Bts.InitContractDocumentsConfidentialityManagementModelBusinessTransactionInput Transform(ServiceContracts.InitContractDocumentsConfidentialityManagementModelRequestMessage dc)
        {

            Bts.InitContractDocumentsConfidentialityManagementModelBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.InitContractDocumentsConfidentialityManagementModelBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }

        /// <summary>
        /// Nothing is copied, so the Transform above returns a newly constructed input whose
        /// members keep their constructed values.
        /// </summary>
        static public void Fill(Bts.InitContractDocumentsConfidentialityManagementModelBusinessTransactionInput btInput, ServiceContracts.InitContractDocumentsConfidentialityManagementModelRequestMessage dc)
        {
        }

        /// <summary>
        /// A null message returns null. Any other message gets a new SetFileStateWithFileId input,
        /// populated by the Fill overload taking that request type.
        /// </summary>
        static public Bts.SetFileStateWithFileIdBusinessTransactionInput Transform(ServiceContracts.SetFileStateWithFileIdRequestMessage dc)
        {

            Bts.SetFileStateWithFileIdBusinessTransactionInput retVal = null;
            if (dc != null)
            {
                retVal = new Bts.SetFileStateWithFileIdBusinessTransactionInput();
                DocumentsServiceAdapter.Fill(retVal, dc);
            }
            return retVal;
        }
    }
}
