using DocHelper = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Archive;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.Translator.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// Shared by all requests and never assigned here; it has to be set elsewhere before a PDF
        /// is signed.
        /// </summary>

        protected override ActionResult UploadSignatureInternal(FormCollection frmData)
        {
            ActionResult retVal = new EmptyResult();
            bool continueSigning = false, somethingSigned = false;

            //Take current document
            var dm = Model.DocumentList.Value[Model.DocumentIndex.Value.Value].Value;

            //If the documentlist is not initialized get one from context
            if (_hdnFileList == null)
            {
                InitializeFileListElement();
            }

            //Take if file identifier
            var fileid = _hdnFileList.ClientId.Replace("hdnFileList", string.Empty);

            //Take output from hdn control.
            string data = frmData[fileid + "hdnSignatureOutput"];

            //NOTE: The document model is not updated within the cutome view element! we should read new values from the form values!
            //Verify if signature returned value is different from null
            if (string.IsNullOrEmpty(data))
            {
                //We should always have a valid signature!
                using (var writer = CreateHtmlTextWriter())
                {
                    //Create a message and send in on the dialog
                    string message = CommonLibrarySentences.DocumentsMessages.ErrorDialogCertificateMessage.Value;
                    string title = CommonLibrarySentences.DocumentsMessages.ErrorDialogTitle.Value;

                    //We should have existing grid
                    if (_grdMultipleFilesGrid == null)
                    {
                        // The dialog rerenders the grid, totals and file list, and each may not
                        // have been built on this request, so all are initialised first.
                        InitializeMultipleFilesGridElement();
                    }

                    //Take current list of values
                    if (_spnTotalFilesValue == null)
                    {
                        InitializeTotalFilesValueElement();
                    }

                    //Current size
                    if (_spnTotalSizeValue == null)
                    {
                        InitializeTotalSizeValueElement();
                    }

                    if (_hdnFileList == null)
                    {
                        InitializeFileListElement();
                    }

                    //Here we should render error message on the screen!
                    _grdMultipleFilesGrid.Render(writer);
                    _spnTotalFilesValue.Render(writer);
                    _spnTotalSizeValue.Render(writer);
                    _hdnFileList.Render(writer);
                    // Title and message are encoded before being inserted into a single-quoted
                    // script string.
                    writer.Write("<script language=\"javascript\">ProgressCancel();SetDocuments($('#' + parentElement + 'hdnFileList').val());DisplayAlert('" + HttpUtility.JavaScriptStringEncode(title) + "', '" + HttpUtility.JavaScriptStringEncode(message) + "', true, null, null, null, null);</script>");
                }
            }
            else
            {
                //Whe have existint document in the aray, so we have to update signature and sign document
                var doc = dm.File;
                var sm = new SignatureModelValueNode(new SignatureModel());

                //Store only if we have consistent data
                var bytes = Convert.FromBase64String(data);

                //Extract name, hash, file name and storage
                string snm = string.Empty, hash = string.Empty, fn = string.Empty, hashSha1 = string.Empty, storage = string.Empty;
                var isPdfSignature = false;

                // Any extension containing "pdf" takes this path. Externally encrypted PDFs are
                // not sent to the archive and keep a raw signature.
                if (System.IO.Path.GetExtension(dm.Name.Value).ToLower().Contains("pdf"))
                {
                    if (dm.IsExternallyEncrypted.Value.Value == false)
                    {
                        snm = dm.Name.Value;
                        storage = dm.KeyLocation.Value;
                        var hashData = GetPDFData(bytes, dm);

                        // The archive signs the PDF itself. A null result, or one carrying another
                        // signer thread, counts as cancelled: the document is recorded with an
                        // error and the next one is tried, without writing any signature file.
                        var result = pdfCA.SignPDF(snm, Model.SignerThreadId.Value, hashData, Model.SignatureHash.Value, dm.FileId.Value);
                        //The signature has been cancelled!
                        if (result == null || !Model.SignerThreadId.Value.Equals(result.SignerThread))
                        {
                            AddDocumentToDocumentsWithError(dm.Id, Model.SignerThreadId.Value);
                            return ContinueSignProcess();
                        }

                        isPdfSignature = result.IsPDFSignature;
                        // For a PDF the form value holds an XML envelope; from here on bytes is
                        // the decoded XAdES-Signature payload, which is what gets hashed, dated
                        // and written below. GetXAdESData returns null when the envelope has no
                        // such element or fails to parse, and the next document is then tried.
                        bytes = GetXAdESData(bytes, dm);
                        if (bytes == null)
                        {
                            return ContinueSignProcess();
                        }

                        fn = result.FinalFileId;
                        // The final file id is built from the short hash of the name plus a
                        // content part; removing the name part leaves the hash stored for the
                        // signed file.
                        hash = fn.Replace(DocHelper.ComputeSorthHash(snm), string.Empty);
                        hashSha1 = pdfCA.GetFileHash(fn, SignatureHelperHashType.SHA1);

                        doc.Value.Name.Value = snm;
                        doc.Value.Hash.Value = hash;
                        doc.Value.HashSha1.Value = hashSha1;
                        doc.Value.FileId.Value = fn;
                        doc.Value.Description.Value = dm.Description.Value;
                        doc.Value.DocumentFileId.Value = dm.Id.Value.Value;
                        doc.Value.Storage.Value = storage;

                        //New fileid
                        dm.FileId.Value = fn;

                        //This is PDF signature!
                        sm.Value.SignatureVersion.Value = SignatureVersionDataContract.PAdES;
                    }
                    else
                    {
                        sm.Value.SignatureVersion.Value = SignatureVersionDataContract.XAdES;
                    }
                }
                else
                {
                    sm.Value.SignatureVersion.Value = SignatureVersionDataContract.XAdES;
                }

                // Past this point every branch stores a separate signature file; only the PDF
                // branch also replaced the document's file and set isPdfSignature.
                snm = GetSignatureFilename(dm, 0);
                storage = dm.KeyLocation.Value;

                // Both hashes are taken from the stored bytes, so they describe the file written
                // at MagicBucket and not the signed document.
                hash = DocHelper.ComputeSorthHash(Encoding.UTF8.GetString(bytes));
                hashSha1 = DocHelper.ComputeSorthHashSha1(bytes);

                //Set the mask file name
                fn = DocHelper.ComputeMagicFileName(hash, snm);

                var currentSigingTime = SignatureHelper.GetSignatureDate(Encoding.UTF8.GetString(bytes));
                
                // The file is written before the service call and stays in place if the call
                // reports failure. The path is plain concatenation, so the MagicBucket setting has
                // to end with a directory separator.
                System.IO.File.WriteAllBytes(ConfigurationManager.AppSettings["MagicBucket"] + fn, bytes);

                sm.Value.Name.Value = snm;
                sm.Value.Hash.Value = hash;
                sm.Value.HashSha1.Value = hashSha1;
                sm.Value.FileId.Value = fn;
                sm.Value.SignedOn.Value = currentSigingTime;
                sm.Value.SignedBy.Value = CurrentUserContext.UserCode;
                sm.Value.Description.Value = dm.Description.Value;
                sm.Value.DocumentSignaturesId.Value = dm.Id.Value.Value;
                sm.Value.IsFileValid.Value = true;
                sm.Value.ValidationError.Value = string.Empty;
                sm.Value.LastValidation.Value = DateTime.UtcNow;
                sm.Value.Storage.Value = storage;
                sm.Value.OCSPRequest.Value = Model.OCSPRequest.Value;
                sm.Value.OCSPAddress.Value = Model.BusinessCertificate.Value.OCSPLocation.Value;
                sm.Value.BusinessCertificate.Value = Model.BusinessCertificate.Value;
                sm.Value.HasEmbeddedSignature.Value = false;
                // A missing OtherValidation flag is treated as false.
                sm.Value.OtherValidation.Value = Model.BusinessCertificate.Value.OtherValidation.Value.GetValueOrDefault(false);

                sm.Value.SignatureHash.Value = SignatureHelper.GetSignatureHash(Encoding.UTF8.GetString(bytes));

                // This flag is set before the service answers; on failure the method returns
                // before it is acted on.
                dm.IsSigned.Value = true;

                SignDocumentResponseMessage response = null;
                using (var dialog = new DocumentsServiceClient())
                {
                    var request = new SignDocumentRequestMessage(CurrentUserContext);
                    {
                        request.Signature = DocumentsModelsAdapter.Transform(sm.Value);
                        if (isPdfSignature)
                        {
                            // The signed file is sent only when the archive reported a PDF
                            // signature; otherwise the service receives no file change.
                            request.SignedFile = DocumentsModelsAdapter.Transform(doc.Value);
                        }
                        request.SignedDocument = DocumentsModelsAdapter.Transform(dm);
                        request.CatalogName = Model.CatalogName.Value;
                        request.Market = Model.Market.Value;
                        request.ProviderName = Model.ProviderName.Value;
                    }

                    response = dialog.SignDocument(request);

                    // A reported failure is handled inside the using block so the client is
                    // disposed before moving on; a null response is handled the same way.
                    if (response == null || response.DocumentSigned == false)
                    {
                        AddDocumentToDocumentsWithError(dm.Id, Model.SignerThreadId.Value);
                        return ContinueSignProcess();
                    }
                }

                if (response == null || response.DocumentSigned == false)
                {
                    AddDocumentToDocumentsWithError(dm.Id, Model.SignerThreadId.Value);
                    return ContinueSignProcess();
                }
                else
                {
                    somethingSigned = true;
                }

                if (somethingSigned)
                {
                    // Only after a successful signature is the next document picked;
                    // ContinueSigningDocuments gets both flags to choose between the next step and
                    // the end.
                    continueSigning = GetNextDocumentToSign();
                }

                retVal = ContinueSigningDocuments(continueSigning, somethingSigned);
            }

            return retVal; 
        }

        private byte[] GetXAdESData(byte[] data, DocumentModel dm)
        {
            byte[] bytes = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                // No resolver, so external entities and DTD references in the browser-supplied XML
                // are not fetched.
                doc.XmlResolver = null;
                doc.LoadXml(Encoding.UTF8.GetString(data));
                // Absent element or unreadable XML both give null, and the document is recorded
                // with an error. Unreadable XML is also logged with the document, file and thread
                // ids, without stopping the caller.
                if(doc.GetElementsByTagName("XAdES-Signature").Count > 0)
                {
                    bytes = Convert.FromBase64String(doc.GetElementsByTagName("XAdES-Signature")[0].InnerText);
                }
                else
                {
                    AddDocumentToDocumentsWithError(dm.Id, Model.SignerThreadId.Value);
                }
            }
            catch (Exception ex)
            {
                ex.Data.Add("DocumentId", dm.Id.Value.Value);
                ex.Data.Add("FileId", dm.FileId.Value);
                ex.Data.Add("SignerThreadId", Model.SignerThreadId.Value);
                LogHelper.Instance.Error(ex);
                AddDocumentToDocumentsWithError(dm.Id, Model.SignerThreadId.Value);
            }

            return bytes;
        }

        private string GetPDFData(byte[] data, DocumentModel dm)
        {
            string bytes = string.Empty;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(Encoding.UTF8.GetString(data));
                // Returns the element text unchanged, or an empty string when the element is
                // missing or the XML cannot be parsed; in that case the document is also recorded
                // with an error while the caller still calls SignPDF.
                if (doc.GetElementsByTagName("PDF-Signature").Count > 0)
                {
                    bytes = doc.GetElementsByTagName("PDF-Signature")[0].InnerText;
                }
            }
            catch (Exception ex)
            {
                ex.Data.Add("DocumentId", dm.Id.Value.Value);
                ex.Data.Add("FileId", dm.FileId.Value);
                ex.Data.Add("SignerThreadId", Model.SignerThreadId.Value);
                LogHelper.Instance.Error(ex);
                AddDocumentToDocumentsWithError(dm.Id, Model.SignerThreadId.Value);
            }

            return bytes;
        }
    }
}
