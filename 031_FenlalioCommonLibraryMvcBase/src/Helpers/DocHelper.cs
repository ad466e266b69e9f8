/*
 * Builds in-memory document, file and signature models for upload, and derives their identifiers
 * from MD5 and SHA-1 hashes of the content and file names. It also wraps single-request calls to
 * the documents, tendering and references services. The creation methods only fill models:
 * PersistDocument then converts a model with DocumentsModelsAdapter and sends it. The Get and
 * availability methods each open a client, send one request stamped with
 * UserContext.CurrentUserContext, and copy the reply into out parameters or a bool. The remaining
 * helpers turn service results into display text: owner names, localized availability errors and
 * an HTML list of signing failures. No state is kept between calls, and each client is created and
 * disposed inside the method that uses it.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using log4net;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.References;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Holds no fields, so concurrent calls share nothing except the application settings and the
    /// current user context they read.
    /// </summary>
    public static class DocHelper
    {
        /// <summary>
        /// Builds an unsaved DocumentModel in Pending state, with a nested FileModel for the master
        /// file and one node per signature. Nothing is sent to a service here; PersistDocument must
        /// be called afterwards to store it.
        /// </summary>
        public static DocumentModel CreateDocument(string masterFileName, string masterFileDescription, long masterFileUserId, string masterFileUsername, string masterFileHash, string masterFileHashSha1, long masterFileSize, string masterFileKeyLocation, long masterFileCompanyId, List<SignatureModel> signatureFiles)
        {
            DocumentModel documentModel = new DocumentModel();
            documentModel.Name.Value = masterFileName;
            // The MIME type comes from the server's registry through GetMimeType, so it depends on
            // the file extension only, not on the content.
            documentModel.Type.Value = GetMimeType(masterFileName);
            documentModel.Size.Value = masterFileSize;
            string fileHash = masterFileHash;
            // The document id is the hash exactly as given plus the 32-character uppercase hex MD5
            // of the UTF-8 name. For example, hash "AB12" and name "a.pdf" give "AB12" followed by
            // MD5("a.pdf"). Unlike the inner FileModel id, dashes in the hash are kept here, so
            // the two ids differ whenever the hash contains dashes.
            string fileId = fileHash + ComputeSorthHash(masterFileName);
            documentModel.FileId.Value = fileId;
            documentModel.UploadedDateTime.Value = DateTime.UtcNow;
            documentModel.Description.Value = masterFileDescription;
            // The nested file is built with isSignature false and starts in the Available state,
            // while the document itself starts as Pending.
            FileModel file = CreateFile(masterFileName /*The filename of the master file*/
                , masterFileDescription /*The description of the master file*/
                , masterFileUsername/*The user that uploaded the master file*/
                , masterFileHash /*The md5 of the master file*/
                , masterFileHashSha1, masterFileKeyLocation, false);
            documentModel.File.Value = file;
            documentModel.IsEncrypted.Value = false;
            // Both a null list and an empty list leave IsSigned false and never touch
            // Signatures.Value.
            documentModel.IsSigned.Value = signatureFiles != null && signatureFiles.Count > 0;
            documentModel.IsCompressed.Value = false;
            documentModel.KeyLocation.Value = masterFileKeyLocation;
            documentModel.State.Value = DocumentStateDataContract.Pending;
            SignatureModelValueNode signatureModelValueNode = new SignatureModelValueNode();
            if (signatureFiles != null && signatureFiles.Count > 0)
                for (int i = 0; i < signatureFiles.Count; i++)
                {
                    // The container is created lazily on the first signature, so an unsigned
                    // document keeps Signatures.Value exactly as the model constructor left it.
                    if (documentModel.Signatures.Value == null)
                        documentModel.Signatures.Value = new NodeBase<SignatureModelValueNode>();
                    // A new node is made for each signature; adding the same node object twice
                    // would attach one node repeatedly instead of one node per signature.
                    signatureModelValueNode = new SignatureModelValueNode();
                    signatureModelValueNode.Value = signatureFiles[i];
                    documentModel.Signatures.Value.AddChildNode(signatureModelValueNode);
                }
            return documentModel;
        }

        /// <summary>
        /// Passes null for the signatures, so the result has IsSigned false and no signature
        /// container is created.
        /// </summary>
        public static DocumentModel CreateDocument(string masterFileName, string masterFileDescription, long masterFileUserId, string masterFileUsername, string masterFileHash, string masterFileHashSha1, long masterFileSize, string masterFileKeyLocation, long masterFileCompanyId)
        {
            return CreateDocument(masterFileName, masterFileDescription, masterFileUserId, masterFileUsername, masterFileHash, masterFileHashSha1, masterFileSize, masterFileKeyLocation, masterFileCompanyId, null);

        }

        /// <summary>
        /// Fills a FileModel in the Available state from an already computed MD5 and SHA-1. Every
        /// public CreateFile overload funnels here after hashing.
        /// </summary>
        private static FileModel CreateFile(string fileName, string fileDescription, string fileUser, string fileHash, string fileHashSha1, string fileKeyLocation, bool isSignature)
        {
            FileModel fileModel = new FileModel();
            fileModel.Name.Value = fileName;
            // The id is fileHash with every '-' removed, followed by the dash-free MD5 of the
            // UTF-8 file name. A hash written as "0A-FF…" and one written as "0AFF…" therefore
            // produce the same id.
            fileModel.FileId.Value = fileHash.Replace("-", "") + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(fileName))).Replace("-", "");
            fileModel.Description.Value = fileDescription;
            fileModel.Hash.Value = fileHash;
            fileModel.HashSha1.Value = fileHashSha1;
            fileModel.Storage.Value = fileKeyLocation;
            fileModel.State.Value = FileStateDataContract.Available;
            return fileModel;
        }

        /// <summary>
        /// Copies the stream once into memory, starting at its current position. This lets both
        /// hashes see identical bytes even when the stream cannot be rewound. The caller's stream
        /// is neither rewound nor disposed here, and the uploader user is left null.
        /// </summary>
        public static FileModel CreateFile(string fileName, string fileDescription, System.IO.Stream fileData, string fileKeyLocation)
        {
            byte[] fileBytes;
            using (MemoryStream memoryStream = new MemoryStream()) { fileData.CopyTo(memoryStream); fileBytes = memoryStream.ToArray(); }
            string fileHash = ComputeSorthHash(fileBytes);
            // Hash holds uppercase hex MD5 while HashSha1 holds Base64 SHA-1, so the two fields of
            // one model use different encodings.
            string fileHashSha1 = ComputeSorthHashSha1(fileBytes);
            return CreateFile(fileName, fileDescription, null, fileHash, fileHashSha1, fileKeyLocation, false);
        }

        /// <summary>
        /// Same as the stream overload but hashes the array directly with no copy. A null array
        /// fails inside ComputeHash.
        /// </summary>
        public static FileModel CreateFile(string fileName, string fileDescription, byte[] fileData, string fileKeyLocation)
        {
            string fileHash = ComputeSorthHash(fileData);
            string fileHashSha1 = ComputeSorthHashSha1(fileData);
            return CreateFile(fileName, fileDescription, null, fileHash, fileHashSha1, fileKeyLocation, false);
        }

        /// <summary>
        /// Builds a signature entry whose FileId follows the same dash-stripped hash plus name-MD5
        /// scheme as CreateFile. IsFileValid starts true and LastValidation null until a validation
        /// result is recorded; fileUser is stored as the signer.
        /// </summary>
        public static SignatureModel CreateSignatureFile(string fileName, string fileDescription, string fileUser, string fileHash, string fileHashSha1, string fileKeyLocation)
        {
            SignatureModel signatureModel = new SignatureModel();
            signatureModel.Name.Value = fileName;
            signatureModel.Description.Value = fileDescription;
            signatureModel.SignedBy.Value = fileUser;
            signatureModel.Hash.Value = fileHash;
            signatureModel.HashSha1.Value = fileHashSha1;
            signatureModel.FileId.Value = fileHash.Replace("-", "") + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(fileName))).Replace("-", "");
            signatureModel.IsFileValid.Value = true;
            signatureModel.LastValidation.Value = null;
            signatureModel.Storage.Value = fileKeyLocation;
            return signatureModel;
        }

        public static string GetMimeType(string fileName)
        {
            string result = "application/unknown";
            // The extension keeps its leading dot and is lowercased. For example, "Report.PDF"
            // becomes ".pdf", which is the key name opened under HKEY_CLASSES_ROOT.
            string extension = Path.GetExtension(fileName).ToLower();
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extension);
            // Falls back to "application/unknown" when the key is missing or has no "Content Type"
            // value. Because the answer comes from the local registry, the same name can map to
            // different types on different servers.
            if (registryKey != null && registryKey.GetValue("Content Type") != null)
            {
                result = registryKey.GetValue("Content Type").ToString();
            }
            return result;
        }

        /// <summary>
        /// Sends one document for storage under the current user context. catalogName, providerName
        /// and market are forwarded unchanged, nulls included, and isAsync defaults to true.
        /// Returns the created documents converted back into a model, or null when the service
        /// reports DocumentsPersisted false.
        /// </summary>
        public static DocumentModel PersistDocument(DocumentModel documentModel, string catalogName = null, bool isAsync = true, string providerName = null, string market = null)
        {
            using (DocumentsServiceClient documentsServiceClient = new DocumentsServiceClient())
            {
                var persistDocumentListRequestMessage = new PersistDocumentListRequestMessage(UserContext.CurrentUserContext);
                persistDocumentListRequestMessage.IsAsync = isAsync;
                persistDocumentListRequestMessage.DocumentsToCreate = DocumentsModelsAdapter.Transform(documentModel);
                persistDocumentListRequestMessage.CatalogName = catalogName;
                persistDocumentListRequestMessage.ProviderName = providerName;

                persistDocumentListRequestMessage.Market = market;

                PersistDocumentListResponseMessage persistDocumentListResponseMessage = documentsServiceClient.PersistDocumentList(persistDocumentListRequestMessage);
                // Failure surfaces only as a null return, not an exception, so callers must check
                // the result before using it.
                return persistDocumentListResponseMessage.DocumentsPersisted ? DocumentsModelsAdapter.Transform(null, persistDocumentListResponseMessage.CreatedDocuments) : null;
            }
        }

        /// <summary>
        /// Variant that also sends owners and the IsSystemUpload flag, and cleans the description
        /// before sending.
        /// </summary>
        public static DocumentModel PersistDocument(DocumentModel documentModel, CustomList<OwnerModel> owners, bool isSystemUpload = false, string catalogName = null, bool isAsync = true, string providerName = null, string market = null)
        {
            using (DocumentsServiceClient documentsServiceClient = new DocumentsServiceClient())
            {
                PersistDocumentListRequestMessage persistDocumentListRequestMessage = new PersistDocumentListRequestMessage(UserContext.CurrentUserContext);
                persistDocumentListRequestMessage.IsSystemUpload = isSystemUpload;
                persistDocumentListRequestMessage.IsAsync = isAsync;
                // The description is rewritten in the caller's model, so the caller sees the
                // cleaned text after the call. A missing or empty description is left as is.
                if (documentModel.Description.HasValue && !string.IsNullOrEmpty(documentModel.Description.Value))
                {
                    documentModel.Description.Value = documentModel.Description.Value.RemoveSpecialCharactersCCE();
                }
                persistDocumentListRequestMessage.DocumentsToCreate = DocumentsModelsAdapter.Transform(documentModel);
                // The owners list is always created, so an empty owners collection is sent as an
                // empty list rather than null.
                persistDocumentListRequestMessage.Owners = new CustomListDataContract<OwnerDataContract>();
                persistDocumentListRequestMessage.Owners.Items = new CustomList<OwnerDataContract>();
                persistDocumentListRequestMessage.CatalogName = catalogName;
                persistDocumentListRequestMessage.ProviderName = providerName;

                persistDocumentListRequestMessage.Market = market;
                // owners is enumerated directly and must not be null; each owner is converted with
                // CommonModelsAdapter in its original order.
                foreach (OwnerModel owner in owners)
                {
                    persistDocumentListRequestMessage.Owners.Items.Add(CommonModelsAdapter.Transform(owner));
                }
                PersistDocumentListResponseMessage persistDocumentListResponseMessage = documentsServiceClient.PersistDocumentList(persistDocumentListRequestMessage);
                return persistDocumentListResponseMessage.DocumentsPersisted ? DocumentsModelsAdapter.Transform(null, persistDocumentListResponseMessage.CreatedDocuments) : null;
            }
        }

        /// <summary>
        /// Fetches document metadata and signature-validation details. Only the non-null keys among
        /// FileHashName, DocumentId and FileId are set on the request, so any combination can be
        /// sent.
        /// </summary>
        public static void GetDocument(string FileHashName, long? DocumentId, long? FileId, out string FileName, out string FileURI, out string ContentType, out string DocumentDescription, out string DocumentName, out string MasterFileHash, out string MasterFileHashSha1, out bool SignatureIsValid, out string SignatureValidationError, out DateTime SignatureLastValidation)
        {
            GetDocumentResponseMessage documentResponse = null;
            using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
            {
                GetDocumentRequestMessage request = new GetDocumentRequestMessage(UserContext.CurrentUserContext);
                // The Convert calls only unwrap values that already have the target type; for a
                // nullable long with a value, Convert.ToInt64 returns that value.
                if (FileHashName != null) { request.FileHashName = Convert.ToString(FileHashName); }
                if (DocumentId != null) { request.DocumentId = Convert.ToInt64(DocumentId); }
                if (FileId != null) { request.FileId = Convert.ToInt64(FileId); }
                documentResponse = serviceClient.GetDocument(request);
            }
            // The response object is read after its client has been disposed; only the reply data
            // is used, not the connection.
            DocumentDescription = documentResponse.DocumentDescription;
            DocumentName = documentResponse.DocumentName;
            MasterFileHash = documentResponse.MasterFileHash;
            MasterFileHashSha1 = documentResponse.MasterFileHashSha1;
            SignatureIsValid = documentResponse.IsValid;
            SignatureValidationError = documentResponse.ValidationError;
            SignatureLastValidation = documentResponse.LastValidation;
            FileName = documentResponse.FileName;
            // The retrieval URL is built locally from DocumentId.Value, which throws
            // InvalidOperationException when DocumentId is null, even if the lookup itself used
            // the hash name or file id.
            FileURI = ArchiveHelper.GetRetrieveFileURL(DocumentId.Value, false, false, null);
            ContentType = documentResponse.ContentType;
        }

        /// <summary>
        /// Short form of GetDocument that returns only the name, the URL and the content type from
        /// the same request.
        /// </summary>
        public static void GetDocument(string FileHashName, long? DocumentId, long? FileId, out string FileName, out string FileURI, out string ContentType)
        {
            GetDocumentResponseMessage documentResponse = null;
            using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
            {
                GetDocumentRequestMessage request = new GetDocumentRequestMessage(UserContext.CurrentUserContext);
                if (FileHashName != null) { request.FileHashName = Convert.ToString(FileHashName); }
                if (DocumentId != null) { request.DocumentId = Convert.ToInt64(DocumentId); }
                if (FileId != null) { request.FileId = Convert.ToInt64(FileId); }
                documentResponse = serviceClient.GetDocument(request);
            }
            FileName = documentResponse.FileName;
            // The same DocumentId rule applies: the URL needs DocumentId to have a value.
            FileURI = ArchiveHelper.GetRetrieveFileURL(DocumentId.Value, false, false, null);
            ContentType = documentResponse.ContentType;
        }

        /// <summary>
        /// Looks up the signature id and encryption flag for a document. When isFromCommunity is
        /// set, the client targets the address in the "CommunityDocumentsEndpointURL" app setting;
        /// otherwise it uses the client's default configuration.
        /// </summary>
        public static void GetSignatureId(string FileHashName, long? DocumentId, long? FileId, bool isFromCommunity, out long SignatureId, out bool IsEncrypted)
        {
            GetSignatureIdResponseMessage responseMsg = null;
            if (isFromCommunity)
            {
                using (DocumentsServiceClient serviceClient = new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"])))
                {
                    // Both branches share GetSignatureIdBtmAux, so the request is built
                    // identically and only the endpoint differs.
                    responseMsg = GetSignatureIdBtmAux(FileHashName, DocumentId, FileId, responseMsg, serviceClient);
                }
            }
            else
            {
                using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
                {
                    responseMsg = GetSignatureIdBtmAux(FileHashName, DocumentId, FileId, responseMsg, serviceClient);
                }
            }
            // Read after the using block ends, once the chosen client has been disposed.
            SignatureId = responseMsg.SignatureId;
            IsEncrypted = responseMsg.IsEncrypted;
        }

        /// <summary>
        /// Builds and sends the signature-id request over the client the caller chose; the caller
        /// owns that client and disposes it.
        /// </summary>
        private static GetSignatureIdResponseMessage GetSignatureIdBtmAux(string FileHashName, long? DocumentId, long? FileId, GetSignatureIdResponseMessage responseMsg, DocumentsServiceClient serviceClient)
        {
            GetSignatureIdRequestMessage request = new GetSignatureIdRequestMessage(UserContext.CurrentUserContext);
            if (FileHashName != null) { request.FileHashName = Convert.ToString(FileHashName); }
            if (DocumentId != null) { request.DocumentId = Convert.ToInt64(DocumentId); }
            if (FileId != null) { request.FileId = Convert.ToInt64(FileId); }
            responseMsg = serviceClient.GetSignatureId(request);
            return responseMsg;
        }

        /// <summary>
        /// Like the full GetDocument, but the reply also carries the file bytes, the OCSP request
        /// bytes and the OCSP responder address. These are handed back as received, with no OCSP
        /// processing here.
        /// </summary>
        public static void GetSignatureDocument(string FileHashName, long? DocumentId, long? FileId, out string FileName, out string FileURI, out byte[] FileData, out string ContentType, out string DocumentDescription, out string DocumentName, out string MasterFileHash, out string MasterFileHashSha1, out bool SignatureIsValid, out string SignatureValidationError, out DateTime SignatureLastValidation, out byte[] OCSPRequest, out string OCSPAddress)
        {
            GetSignatureDocumentResponseMessage getSignatureDocumentResponse = null;
            using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
            {
                GetSignatureDocumentRequestMessage request = new GetSignatureDocumentRequestMessage(UserContext.CurrentUserContext);
                if (FileHashName != null) { request.FileHashName = Convert.ToString(FileHashName); }
                if (DocumentId != null) { request.DocumentId = Convert.ToInt64(DocumentId); }
                if (FileId != null) { request.FileId = Convert.ToInt64(FileId); }
                getSignatureDocumentResponse = serviceClient.GetSignatureDocument(request);
            }
            DocumentDescription = getSignatureDocumentResponse.DocumentDescription;
            DocumentName = getSignatureDocumentResponse.DocumentName;
            MasterFileHash = getSignatureDocumentResponse.MasterFileHash;
            MasterFileHashSha1 = getSignatureDocumentResponse.MasterFileHashSha1;
            SignatureIsValid = getSignatureDocumentResponse.IsValid;
            SignatureValidationError = getSignatureDocumentResponse.ValidationError;
            SignatureLastValidation = getSignatureDocumentResponse.LastValidation;
            OCSPRequest = getSignatureDocumentResponse.OCSPRequest;
            OCSPAddress = getSignatureDocumentResponse.OCSPAddress;
            FileName = getSignatureDocumentResponse.FileName;
            // The URL again requires DocumentId to have a value, whichever key was used for the
            // lookup.
            FileURI = ArchiveHelper.GetRetrieveFileURL(DocumentId.Value, false, false, null);
            FileData = getSignatureDocumentResponse.FileData;
            ContentType = getSignatureDocumentResponse.ContentType;
        }

        /// <summary>
        /// Short form of GetSignatureDocument that returns the name, URL, bytes and content type
        /// only.
        /// </summary>
        public static void GetSignatureDocument(string FileHashName, long? DocumentId, long? FileId, out string FileName, out string FileURI, out byte[] FileData, out string ContentType)
        {
            GetSignatureDocumentResponseMessage getSignatureDocumentResponse = null;
            using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
            {
                GetSignatureDocumentRequestMessage request = new GetSignatureDocumentRequestMessage(UserContext.CurrentUserContext);
                if (FileHashName != null) { request.FileHashName = Convert.ToString(FileHashName); }
                if (DocumentId != null) { request.DocumentId = Convert.ToInt64(DocumentId); }
                if (FileId != null) { request.FileId = Convert.ToInt64(FileId); }
                getSignatureDocumentResponse = serviceClient.GetSignatureDocument(request);
            }
            FileName = getSignatureDocumentResponse.FileName;
            FileURI = ArchiveHelper.GetRetrieveFileURL(DocumentId.Value, false, false, null);
            FileData = getSignatureDocumentResponse.FileData;
            ContentType = getSignatureDocumentResponse.ContentType;
        }

        /// <summary>
        /// Asks the service whether a document or file is available and reports both states and the
        /// name of the unavailable file.
        /// </summary>
        public static bool DocumentAvailable(long? docId, long? fileId, out DocumentStateDataContract documentState, out FileStateDataContract fileState, out string unavailableFileName, bool inCommunity = false, bool inPaymentGateway = false)
        {
            bool isAvailable = false;
            // The presets to Error and null make the out parameters definitely assigned; on a
            // normal return they are all overwritten from the response.
            documentState = DocumentStateDataContract.Error;
            fileState = FileStateDataContract.Error;
            unavailableFileName = null;
            // inCommunity is checked first, so when both flags are true the community endpoint is
            // used. The payment-gateway address applies only when inCommunity is false, and with
            // neither flag set the default configuration is used.
            using (DocumentsServiceClient serviceClient = inCommunity ? new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"])) : (inPaymentGateway ? new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["PaymentGatewayDocumentsEndpointURL"])) : new DocumentsServiceClient()))
            {
                var DocumentAvailableRequest = new DocumentAvailableRequestMessage(UserContext.CurrentUserContext);
                DocumentAvailableRequest.DocumentId = docId;
                DocumentAvailableRequest.FileId = fileId;
                var responseMessage = serviceClient.DocumentAvailable(DocumentAvailableRequest);
                isAvailable = responseMessage.IsAvailable;
                documentState = responseMessage.DocumentState;
                fileState = responseMessage.FileState;
                unavailableFileName = responseMessage.UnavailableFileName;
            }
            return isAvailable;
        }

        /// <summary>
        /// Wraps DocumentAvailable into a user message. When the document is available, messageType
        /// stays at its default and errorMessage stays null.
        /// </summary>
        public static bool DocumentAvailableWithMessage(long? docId, long? fileId, out MessageType messageType, out string errorMessage, bool inCommunity = false, bool inPaymentGateway = false)
        {
            bool isAvailable = true;
            errorMessage = null;
            messageType = default(MessageType);
            DocumentStateDataContract documentState = DocumentStateDataContract.Error;
            FileStateDataContract fileState = FileStateDataContract.Error;
            string unavailableFileName = null;

            isAvailable = DocumentAvailable(docId, fileId, out documentState, out fileState, out unavailableFileName, inCommunity, inPaymentGateway);
            if (!isAvailable)
            {
                // A document state of Error selects the corrupt-document text, and any other state
                // selects the unavailable text. Both report MessageType.Error and format in the
                // unavailable file name, which may be null.
                if (documentState == DocumentStateDataContract.Error)
                {
                    messageType = MessageType.Error;
                    errorMessage = string.Format(CommonLibrarySentences.DocumentsMessages.DocumentCorrupt.Value, unavailableFileName);
                }
                else
                {
                    messageType = MessageType.Error;
                    errorMessage = string.Format(CommonLibrarySentences.DocumentsMessages.DocumentUnavailable.Value, unavailableFileName);
                }
            }
            return isAvailable;
        }

        /// <summary>
        /// Batch form of DocumentAvailable: returns AllAvailable for the whole id list and reports
        /// whether any file is corrupted. The endpoint choice is the same, with community taking
        /// precedence.
        /// </summary>
        public static bool DocumentsAvailable(CustomListDataContract<long> docIds, out bool containCorruptedFiles, out string unavailableFileName, bool inCommunity = false, bool inPaymentGateway = false)
        {
            bool isAvailable = false;
            containCorruptedFiles = false;
            unavailableFileName = null;
            using (DocumentsServiceClient serviceClient = inCommunity ? new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"])) : (inPaymentGateway ? new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["PaymentGatewayDocumentsEndpointURL"])) : new DocumentsServiceClient()))
            {
                var DocumentsAvailableRequest = new DocumentsAvailableRequestMessage(UserContext.CurrentUserContext);
                DocumentsAvailableRequest.DocumentIds = docIds;
                var responseMessage = serviceClient.DocumentsAvailable(DocumentsAvailableRequest);
                isAvailable = responseMessage.AllAvailable;
                containCorruptedFiles = responseMessage.ContainCorruptedFiles;
                unavailableFileName = responseMessage.UnavailableFileName;
            }
            return isAvailable;
        }

        /// <summary>
        /// Unlike the single-document form, this fills messageType and errorMessage whatever the
        /// outcome, so only the return value tells whether every document is available.
        /// </summary>
        public static bool DocumentsAvailableWithMessage(CustomListDataContract<long> docIds, out MessageType messageType, out string errorMessage, bool inCommunity = false, bool inPaymentGateway = false)
        {
            bool isAvailable = true;
            errorMessage = null;
            messageType = default(MessageType);
            bool containCorruptedFiles = false;
            string unavailableFileName = null;
            isAvailable = DocumentsAvailable(docIds, out containCorruptedFiles, out unavailableFileName, inCommunity, inPaymentGateway);
            // Corruption takes priority; the corrupt text names the file the service reported.
            if (containCorruptedFiles)
            {
                messageType = MessageType.Error;
                errorMessage = string.Format(CommonLibrarySentences.DocumentsMessages.DocumentCorrupt.Value, unavailableFileName);
            }
            else
            {
                messageType = MessageType.Error;
                // The count picks the wording. For example, three ids give the plural
                // DocumentsUnavailable text with no file name, while one id gives
                // DocumentUnavailable formatted with the reported name.
                errorMessage = docIds.Count > 1 ? CommonLibrarySentences.DocumentsMessages.DocumentsUnavailable.Value : string.Format(CommonLibrarySentences.DocumentsMessages.DocumentUnavailable.Value, unavailableFileName);
            }
            return isAvailable;
        }

        /// <summary>
        /// Returns AllValid for the given signature ids and passes back the service's list of
        /// invalid ids as received.
        /// </summary>
        public static bool SignaturesValid(CustomListDataContract<long> sigsIds, out CustomListDataContract<long> invalidSignaturesIds, bool inCommunity = false)
        {
            bool allValid = false;
            invalidSignaturesIds = null;
            // Here the community endpoint is passed as an EndpointAddress, as elsewhere.
            // There is no payment-gateway option for signature checks.
            using (DocumentsServiceClient serviceClient = inCommunity ? new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"])) : new DocumentsServiceClient())
            {
                var sigRequest = new SignaturesValidRequestMessage(UserContext.CurrentUserContext);
                sigRequest.SignaturesIds = sigsIds;

                var responseMessage = serviceClient.SignaturesValid(sigRequest);
                // Both values come straight from the response; invalidSignaturesIds stays null
                // only if the service call does not complete.
                allValid = responseMessage.AllValid;
                invalidSignaturesIds = responseMessage.InvalidSignaturesId;
            }

            return allValid;
        }

        /// <summary>
        /// Reduces SignaturesValid to one generic message. The invalid ids are not listed in the
        /// text and are dropped after the call.
        /// </summary>
        public static bool SignaturesValidWithMessage(CustomListDataContract<long> sigsIds, out MessageType messageType, out string errorMessage, bool inCommunity = false)
        {
            bool isAvailable = true;
            errorMessage = null;
            messageType = default(MessageType);

            CustomListDataContract<long> invalidSignaturesIds = null;
            isAvailable = SignaturesValid(sigsIds, out invalidSignaturesIds, inCommunity);
            // Only the invalid case sets a message; when all signatures are valid, messageType
            // keeps its default and errorMessage stays null.
            if (!isAvailable)
            {
                messageType = MessageType.Error;
                errorMessage = CommonLibrarySentences.DocumentsMessages.SignaturesInvalid.Value;
            }

            return isAvailable;
        }

        /// <summary>
        /// Hashes the stream from its current position to the end, consuming it. BitConverter
        /// yields pairs like "0A-FF-…", and removing the dashes leaves 32 uppercase hex characters.
        /// </summary>
        public static string ComputeSorthHash(Stream stream)
        {
            return BitConverter.ToString(MD5.Create().ComputeHash(stream)).Replace("-", "");
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the string, so a non-ASCII name hashes by its UTF-8 encoding.
        /// A null string makes GetBytes throw ArgumentNullException.
        /// </summary>
        public static string ComputeSorthHash(string value)
        {
            return BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(value))).Replace("-", "");
        }

        /// <summary>
        /// Same hex MD5 as the other overloads, taken over the whole array.
        /// </summary>
        public static string ComputeSorthHash(byte[] value)
        {
            return BitConverter.ToString(MD5.Create().ComputeHash(value)).Replace("-", "");
        }

        /// <summary>
        /// Unlike the MD5 helpers, this returns Base64, not hex: the 20-byte SHA-1 digest becomes
        /// 28 characters ending in one '='.
        /// </summary>
        public static string ComputeSorthHashSha1(Stream stream)
        {
            SHA1 sha = SHA1.Create();
            return Convert.ToBase64String(sha.ComputeHash(stream));
        }

        /// <summary>
        /// SHA-1 over the UTF-8 bytes of the string, encoded in Base64.
        /// </summary>
        public static string ComputeSorthHashSha1(string value)
        {
            SHA1 sha = SHA1.Create();
            return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(value)));
        }

        /// <summary>
        /// SHA-1 over the whole array, encoded in Base64.
        /// </summary>
        public static string ComputeSorthHashSha1(byte[] value)
        {
            SHA1 sha = SHA1.Create();
            return Convert.ToBase64String(sha.ComputeHash(value));
        }

        public static string ComputeMagicFileName(string fileHash, string originalFileName)
        {
            // This is the same composition CreateDocument uses for the document FileId. A
            // 32-character MD5 hex hash plus the 32-character name hash gives a 64-character
            // result.
            string text = fileHash + ComputeSorthHash(originalFileName);

            return text;
        }

        public static string ComputeMagicFileName(Stream fileHash, string originalFileName)
        {
            // Hashes the stream content first, consuming it from its current position, then
            // appends the hash of the name.
            return ComputeSorthHash(fileHash) + ComputeSorthHash(originalFileName);
        }

        /// <summary>
        /// Turns an owner code into display text according to its type. An unknown type, or a
        /// lookup that finds nothing, returns the code unchanged, so callers always get a non-empty
        /// fallback when the code is non-empty.
        /// </summary>
        public static string GetOwner(string type, string code)
        {
            string value = code;
            switch (type)
            {
                case "User":
                    value = GetUser(code);
                    break;
                case "Company":
                    value = GetCompany(code);
                    break;
                // "ProcedureRequest" and "Request" are aliases: both look up a procedure request
                // by unique identifier and show its Reference.
                case "ProcedureRequest":
                case "Request":
                    using (var serviceClient = new TenderingServiceClient())
                    {
                        var request = new GetProcedureRequestByUniqueIdentifierRequestMessage(UserContext.CurrentUserContext);
                        request.UniqueIdentifier = code;
                        var procedureRequestResponseMessage = serviceClient.GetProcedureRequestByUniqueIdentifier(request);
                        // The Reference is used only when a result came back with a non-empty
                        // UniqueIdentifier; otherwise the code is kept.
                        if (procedureRequestResponseMessage.QueryResult != null && procedureRequestResponseMessage.QueryResult.UniqueIdentifier.Length > 0)
                        {
                            value = procedureRequestResponseMessage.QueryResult.Reference;
                        }
                    }
                    break;
                // "ProcedureReply" and "Reply" follow the same pattern for replies, also showing
                // the Reference.
                case "ProcedureReply":
                case "Reply":
                    using (var serviceClient = new TenderingServiceClient())
                    {
                        var request = new ProcedureReplyGetByUniqueIdentifierRequestMessage(UserContext.CurrentUserContext);
                        request.UniqueIdentifier = code;
                        var procedureRequestResponseMessage = serviceClient.ProcedureReplyGetByUniqueIdentifier(request);
                        if (procedureRequestResponseMessage.QueryResult != null && procedureRequestResponseMessage.QueryResult.UniqueIdentifier.Length > 0)
                        {
                            value = procedureRequestResponseMessage.QueryResult.Reference;
                        }
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Resolves a user code to its display name through the references service. If no result or
        /// an empty Code comes back, the code itself is returned.
        /// </summary>
        public static string GetUser(string code)
        {
            string value = code;

            using (var serviceClient = new ReferencesServiceClient())
            {
                var request = new GetUserRefByCodeRequestMessage(UserContext.CurrentUserContext);
                request.UserCode = code;
                var response = serviceClient.GetUserRefByCode(request);
                if (response.QueryResult != null && response.QueryResult.Code.Length > 0)
                {
                    value = response.QueryResult.DisplayName;
                }
            }

            return value;
        }

        /// <summary>
        /// Resolves a company code to its name through the references service, falling back to the
        /// code the same way GetUser does.
        /// </summary>
        public static string GetCompany(string code)
        {
            string value = code;

            using (var serviceClient = new ReferencesServiceClient())
            {
                var request = new GetCompanyRefByCodeRequestMessage(UserContext.CurrentUserContext);
                request.Code = code;
                var response = serviceClient.GetCompanyRefByCode(request);
                if (response.QueryResult != null && response.QueryResult.Code.Length > 0)
                {
                    value = response.QueryResult.Name;
                }
            }

            return value;
        }

        /// <summary>
        /// Gets the error message string if occurred any error on JavaScript applet while signing the document, if not will return null.
        /// </summary>
        public static string GetDocumentSignErrorMessage(DocumentUploaderModel signerModel, out bool hasError)
        {
            // Passes the signing error header and footer, the sign-completed text, and the
            // bad-certificate text. When no document failed, the result is the sign-completed
            // text, not null.
            return GetDocumentSignMessage(signerModel, CommonLibrarySentences.DocumentsMessages.SignPdfError1.Value, CommonLibrarySentences.DocumentsMessages.SignPdfError2.Value, CommonLibrarySentences.DocumentsMessages.DocumentUploaderSignCompleted.Value, CommonLibrarySentences.DocumentsMessages.BadCertificateError.Value, out hasError);
            
        }

        /// <summary>
        /// Gets the error message string if occurred any error on JavaScript applet while signing and/or attaching the document, if not will return null.
        /// </summary>
        public static string GetDocumentSignAndUploadMessage(DocumentUploaderModel signerModel, out bool hasError)
        {
            // Same as the signing variant, but the no-failure result is the upload-success text.
            return GetDocumentSignMessage(signerModel, CommonLibrarySentences.DocumentsMessages.SignPdfError1.Value, CommonLibrarySentences.DocumentsMessages.SignPdfError2.Value, CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value, CommonLibrarySentences.DocumentsMessages.BadCertificateError.Value, out hasError);
        }

        /// <summary>
        /// Gets the error message string if occurred any error on JavaScript applet while signing the document, if not will return null.
        /// </summary>
        public static string GetDocumentSignMessageMessage(DocumentUploaderModel signerModel, out bool hasError)
        {
            // Uses the message-signing header and footer texts, with the shared bad-certificate
            // text.
            return GetDocumentSignMessage(signerModel, CommonLibrarySentences.DocumentsMessages.SignMessagePdfError1.Value, CommonLibrarySentences.DocumentsMessages.SignMessagePdfError2.Value, CommonLibrarySentences.MessagesMessages.MessageEditFinalizeSignAndSendError.Value, CommonLibrarySentences.DocumentsMessages.BadCertificateError.Value, out hasError);

        }

        /// <summary>
        /// Builds an HTML fragment. With failures, it writes a header, then a &lt;ul&gt; with one
        /// &lt;li&gt; per failed document, then a footer. For example, a failed document named
        /// "a&amp;b.pdf" with reason "expired" becomes "&lt;li&gt;a&amp;amp;b.pdf
        /// (expired)&lt;/li&gt;". The message texts themselves are appended without encoding, so
        /// they are treated as HTML.
        /// </summary>
        private static string GetDocumentSignMessage(DocumentUploaderModel signerModel, string message1, string message2, string message3, string message4, out bool hasError)
        {
            hasError = false;
            StringBuilder result = new StringBuilder();
            if (signerModel.DocumentsWithError.Value != null && signerModel.DocumentsWithError.Value.ChildNodesCount > 0)
            {
                hasError = true;
                // A bad-certificate error swaps the header for message4 and also suppresses the
                // message2 footer further down.
                if (signerModel.BadCertificateError.Value == true)
                {
                    result.Append(message4);
                }
                else
                {
                    result.Append(message1);
                }
                result.Append("<ul>");
                // Each pair's Key is a document id matched against DocumentList, and its Value is
                // the failure reason.
                foreach (LongValuePairModelValueNode item in signerModel.DocumentsWithError.Value)
                {
                    result.Append("<li>");
                    // If no document matches the id, the item shows only the reason, or is empty
                    // when there is no reason.
                    DocumentModelValueNode documentModelValueNode = signerModel.DocumentList.Value.FirstOrDefault(c => c.Value.Id.Value == item.Value.Key.Value);
                    if (documentModelValueNode != null)
                    {
                        string value = documentModelValueNode.Value.Name.Value;
                        result.Append(System.Net.WebUtility.HtmlEncode(value));
                    }
                    // The reason is added in parentheses only when it is non-empty, and it is
                    // HTML-encoded like the name.
                    if (!string.IsNullOrEmpty(item.Value.Value.Value))
                    {
                        result.Append(string.Format(" ({0})", System.Net.WebUtility.HtmlEncode(item.Value.Value.Value)));
                    }
                    result.Append("</li>");
                }
                result.Append("</ul>");
                if (signerModel.BadCertificateError.Value != true)
                {
                    result.Append(message2);
                }
            }
            else
            {
                // Without failures, hasError stays false and the result is just message3.
                result.Append(message3);
            }
            return result.ToString();
        }

        /// <summary>
        /// Copies the first "UploadedByUserCode:" tag from one document into another. newDocument
        /// is passed by ref but is never reassigned; only its tag collection changes.
        /// </summary>
        public static void CheckandCloneUploadUserCodeTag(DocumentModel originalDocument, ref DocumentModel newDocument)
        {
            // A missing or empty tag collection on the source means there is nothing to copy.
            if (originalDocument.Tags != null && originalDocument.Tags.Value != null && originalDocument.Tags.Value.Count() > 0)
            {
                // Only the first tag whose name starts with this prefix is taken; any further
                // matches are ignored.
                TagModelValueNode tagUploadedByUserCode = originalDocument.Tags.Value.FirstOrDefault(t => t.Value != null && t.Value.Name.Value.StartsWith("UploadedByUserCode:"));

                if (tagUploadedByUserCode != null)
                {
                    // The target's tag container is created on demand so the new tag has a place
                    // to go.
                    if (newDocument.Tags.Value == null)
                    {
                        newDocument.Tags.Value = new NodeBase<TagModelValueNode>();
                    }
                    // Adds a new node around the result of Clone(true) rather than reusing the
                    // source node. Tags already on the target are not checked, so calling this
                    // twice adds the tag twice.
                    newDocument.Tags.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Documents.Models.TagModelValueNode(tagUploadedByUserCode.Value.Clone(true)));
                }
            }
        }
    }
}
