/*
 * Completes a signature produced in the browser: the signed data arrives Base64-encoded in a
 * hidden form field, is stored as a signature file and is sent to the documents service with the
 * document. For a PDF that is not externally encrypted, the PDF is first signed through pdfCA
 * using the signer thread id and signature hash already on the model, and the document's file
 * record switches to the resulting file. Other documents get an XML signature only. Once the
 * service accepts, the document and its signatures are reloaded and a redirect script back to the
 * edit page is written; failures show an error message instead.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.Services.Archive;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    public partial class DocumentEditController : DocumentEditControllerGenerated
    {
        protected override ActionResult UploadSignatureInternal(FormCollection frmData)
        {
            try
            {
                InitializeSignatureOutputElement();
                // The hidden field's client name locates the posted value, so
                // InitializeSignatureOutputElement must run first; a missing or non-Base64 value
                // throws and ends in the catch.
                string signatureB64 = frmData[((MVCViewNamedElement)_hdnSignatureOutput).ClientName];
                byte[] signedXML = Convert.FromBase64String(signatureB64);
                string docName = string.Empty;
                string physicalFileId = string.Empty;
                string hash = string.Empty;
                string hashSha1 = string.Empty;
                string storage = string.Empty;
                bool isExtSigned = false;
                DateTime sigDate = DateTime.UtcNow;
                FileModelValueNode fileVn = Model.DocumentToEdit.Value.File;

                var sigModel = new SignatureModelValueNode(new SignatureModel());

                // IsExternallyEncrypted is read with .Value, so an unset flag throws into the
                // catch.
                if (System.IO.Path.GetExtension(Model.DocumentToEdit.Value.Name.Value).ToLower().Contains("pdf") && !Model.DocumentToEdit.Value.IsExternallyEncrypted.Value.Value)
                {
                    docName = Model.DocumentToEdit.Value.Name.Value;
                    storage = Model.DocumentToEdit.Value.KeyLocation.Value;
                    string path = GetPDFData(signedXML, Model.DocumentToEdit.Value);
                    // The archive must answer with the thread id the model holds; a null reply or
                    // another thread id stops with the unable-to-sign message before anything is
                    // stored.
                    SignerThreadData returnValue = pdfCA.SignPDF(docName, Model.SignerThreadId.Value, path, Model.SignatureHash.Value, Model.DocumentToEdit.Value.FileId.Value);

                    if (returnValue == null || !Model.SignerThreadId.Value.Equals(returnValue.SignerThread))
                    {
                        GetUnableToSign();
                        return new EmptyResult();
                    }

                    isExtSigned = returnValue.IsPDFSignature;
                    // From here on, the data hashed and stored is the GetXAdESData result, not the
                    // posted bytes.
                    signedXML = GetXAdESData(signedXML, Model.DocumentToEdit.Value);

                    physicalFileId = returnValue.FinalFileId;
                    // The file hash is the final file id with the ComputeSorthHash of the document
                    // name removed.
                    hash = physicalFileId.Replace(Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.ComputeSorthHash(docName), string.Empty);
                    hashSha1 = pdfCA.GetFileHash(physicalFileId, SignatureHelperHashType.SHA1);

                    fileVn.Value.Name.Value = docName;
                    fileVn.Value.Hash.Value = hash;
                    fileVn.Value.HashSha1.Value = hashSha1;
                    fileVn.Value.FileId.Value = physicalFileId;
                    fileVn.Value.Description.Value = Model.DocumentToEdit.Value.Description.Value;
                    fileVn.Value.Storage.Value = storage;
                    // The document now refers to the signed PDF, so the service receives the new
                    // file id.
                    Model.DocumentToEdit.Value.FileId.Value = physicalFileId;
                    sigModel.Value.SignatureVersion.Value = SignatureVersionDataContract.PAdES;
                }
                else
                {
                    sigModel.Value.SignatureVersion.Value = SignatureVersionDataContract.XAdES;
                }

                docName = getSignatureFilename(Model.DocumentToEdit.Value.Name.Value, 0);
                storage = Model.DocumentToEdit.Value.KeyLocation.Value;

                // Both hashes and the signing date come from the signature data read as UTF-8, and
                // the stored name is derived from that hash and the signature name.
                hash = Fenlalio.CommonLibrary.Helpers.DocHelper.ComputeSorthHash(System.Text.Encoding.UTF8.GetString(signedXML));
                hashSha1 = Fenlalio.CommonLibrary.Helpers.DocHelper.ComputeSorthHashSha1(signedXML);
                sigDate = Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetSignatureDate(System.Text.Encoding.UTF8.GetString(signedXML));
                physicalFileId = Fenlalio.CommonLibrary.Helpers.DocHelper.ComputeMagicFileName(hash, docName);

                // The MagicBucket setting is prefixed with no separator added, so it must end with
                // one; the file is written before the service call, so a refused signing leaves it
                // on disk.
                System.IO.File.WriteAllBytes(ConfigurationManager.AppSettings["MagicBucket"] + physicalFileId, signedXML);

                string signatureError = string.Empty;
                bool okSignature = true;

                sigModel.Value.Name.Value = docName;
                sigModel.Value.Hash.Value = hash;
                sigModel.Value.HashSha1.Value = hashSha1;
                sigModel.Value.FileId.Value = physicalFileId;
                sigModel.Value.SignedOn.Value = sigDate;
                sigModel.Value.SignedBy.Value = this.CurrentUserContext.UserCode;
                sigModel.Value.Description.Value = Model.DocumentToEdit.Value.Description.Value;
                sigModel.Value.DocumentSignaturesId.Value = Model.DocumentToEdit.Value.Id.Value.Value;
                // The signature is recorded as valid with an empty error and the current UTC time
                // as its last validation.
                sigModel.Value.IsFileValid.Value = okSignature;
                sigModel.Value.ValidationError.Value = signatureError;
                sigModel.Value.LastValidation.Value = DateTime.UtcNow;
                sigModel.Value.Storage.Value = storage;
                sigModel.Value.OCSPRequest.Value = Model.OCSPRequest.Value;
                sigModel.Value.OCSPAddress.Value = Model.BusinessCertificate.Value.OCSPLocation.Value;
                sigModel.Value.BusinessCertificate.Value = Model.BusinessCertificate.Value;
                // Kept false because this signature is a separate file, not embedded in the
                // document.
                sigModel.Value.HasEmbeddedSignature.Value = false;

                if (Model.DocumentSignatures.Value == null)
                {
                    Model.DocumentSignatures.Value = new NodeBase<SignatureModelValueNode>();
                }

                Model.DocumentSignatures.Value.AddChildNode(sigModel);
                Model.DocumentToEdit.Value.IsSigned.Value = true;

                // InCommunity picks the endpoint: true uses the CommunityDocumentsEndpointURL
                // setting, false the default client configuration; the flag is read with .Value,
                // so an unset flag throws.
                using (DocumentsServiceClient documentsServiceClient = Model.InCommunity.Value.Value ? new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient(new EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"])) : new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {
                    SignDocumentRequestMessage sigDocRequestMsg = new SignDocumentRequestMessage(this.CurrentUserContext);

                    sigDocRequestMsg.Signature = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(sigModel.Value);

                    // The signed file record is sent only when the archive reported a PDF
                    // signature.
                    if (isExtSigned)
                    {
                        sigDocRequestMsg.SignedFile = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(fileVn.Value);
                    }

                    sigDocRequestMsg.SignedDocument = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.DocumentToEdit.Value);
                    sigDocRequestMsg.CatalogName = Model.CatalogName.Value;
                    sigDocRequestMsg.Market = Model.Market.Value;

                    SignDocumentResponseMessage signedDocumentResponse = documentsServiceClient.SignDocument(sigDocRequestMsg);

                    // On refusal the unable-to-sign message is shown, while the local model keeps
                    // the signature and IsSigned flag set above.
                    if (signedDocumentResponse == null || !signedDocumentResponse.DocumentSigned)
                    {
                        GetUnableToSign();
                        return new EmptyResult();
                    }

                    // The reload with audit fields replaces the local document, and the signature
                    // list is rebuilt from the service's copy, dropping the locally built entry.
                    DocumentGetByIdRequestMessage getByIdRequestMsg = new DocumentGetByIdRequestMessage(this.CurrentUserContext);

                    getByIdRequestMsg.GetAuditFields = true;
                    getByIdRequestMsg.Id = Model.DocumentToEdit.Value.Id.Value.Value;

                    DocumentGetByIdResponseMessage docsGetByIdResponse = documentsServiceClient.DocumentGetById(getByIdRequestMsg);

                    Model.DocumentToEdit.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.DocumentToEdit.Value, docsGetByIdResponse.QueryResult);
                    Model.DocumentSignatures.Value = new NodeBase<SignatureModelValueNode>();

                    if (Model.DocumentToEdit.Value.Signatures.Value != null)
                    {
                        foreach (SignatureModelValueNode sigModelNode in Model.DocumentToEdit.Value.Signatures.Value.ChildNodes)
                        {
                            Model.DocumentSignatures.Value.AddChildNode(sigModelNode);
                        }
                    }
                }

                // The redirect is a script written through the HTML writer after a success
                // message; the action itself always returns an EmptyResult.
                HtmlTextWriter writer = CreateHtmlTextWriter();

                using (writer)
                {
                    AddMessageToPanel(MessageType.Success, CommonLibrarySentences.DocumentsMessages.DocumentSigned.Value);

                    var routeValues = new Dictionary<string, object>();
                    routeValues.Add("id", Model.DocumentToEdit.Value.Id.Value.Value);

                    // Optional context values are passed only when their model nodes exist;
                    // CallBackUrl is URL-encoded first.
                    if (Model.DisplayViewAsPopup != null)
                    {
                        routeValues.Add("asPopupView", Model.DisplayViewAsPopup.Value);
                    }

                    if (Model.PreviousContextLabel != null && Model.PreviousContextUrl != null)
                    {
                        routeValues.Add("prevCtxLbl", (string)Model.PreviousContextLabel.Value);
                        routeValues.Add("prevCtxUrl", (string)Model.PreviousContextUrl.Value);
                    }

                    if (Model.CallBackUrl != null)
                    {
                        routeValues.Add("CallBackUrl", HttpUtility.UrlEncode((string)Model.CallBackUrl.Value));
                    }

                    if (Model.ParentUniqueIdentifier != null)
                    {
                        routeValues.Add("parentUniqueIdentifier", Model.ParentUniqueIdentifier.Value);
                    }

                    if (Model.CheckTimestampBalance != null)
                    {
                        routeValues.Add("checkTimestampBalance", Model.CheckTimestampBalance.Value);
                    }

                    WriteRedirectToAction(writer, "Documents", "DocumentEdit", "Index", routeValues, false);
                }

            }
            catch (System.Exception ex)
            {
                // Any exception shows the signing-failed message and is logged, and no redirect is
                // written.
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.SigningFailed.Value);
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
            }

            return new EmptyResult();
        }
    }
}
