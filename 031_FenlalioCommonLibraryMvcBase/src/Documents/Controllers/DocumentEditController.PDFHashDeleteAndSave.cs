/*
 * Handles three document-edit actions: polling the archive for a PDF signing hash, deleting the
 * edited document, and saving it. Each action writes its HTML or script straight to the response
 * and returns an EmptyResult. GetPDFHashInternal asks ClientArchive for the hash of the edited
 * file in the model's signer thread. It then writes one of three outputs: an unblock script plus
 * GetPDFSignerErrorMessage when there is no response, a timed WaitForHash retry while the hash is
 * empty, or a hidden signature input plus a ValidateCertificateResponse3 call once the hash is
 * ready. DeleteInternal refuses to delete files owned by a procedure reply. SaveInternal checks
 * DUAS entries before saving, then closes or redirects.
 */
using System;
using System.Linq;
using System.Text;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;


using Fenlalio.CommonLibrary.Services.Contracts.Security;


using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;


using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;

using Fenlalio.CommonLibrary.DocumentsManager;
using System.Configuration;

using AlneDex.Archive.Client;

using AlneDex.Services.Archive;

using Newtonsoft.Json;

using System.Diagnostics.CodeAnalysis;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentEditController : DocumentEditControllerGenerated
    {
        protected override ActionResult GetPDFHashInternal(FormCollection frmData)
        {
            // pdfCA and pdfResp are assigned to class members rather than locals, so the archive
            // client and its last response stay on the controller after this call returns.
            pdfCA = new ClientArchive();
            pdfResp = pdfCA.GetPDFHash(Model.DocumentToEdit.Value.FileId.Value, Model.SignerThreadId.Value);

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The message from GetOtherMessage is fetched before branching but is only used by
                // the script written when the hash is ready.
                var encoding = GetOtherMessage();
                if (pdfResp == null)
                {
                    writer.Write("<script language=\"javascript\">$.unblockUI();</script>");
                    GetPDFSignerErrorMessage();
                }
                else
                {
                    // A response for a different signer thread aborts the request with an
                    // exception, so no script is written for it.
                    if (!Model.SignerThreadId.Value.Equals(pdfResp.SignerThread))
                    {
                        throw new Exception("Wrong SignerThreadId.");
                    }

                    // The "error" check runs before the empty check; a null Hash, like an empty
                    // one, means the hash is still being computed.
                    if (pdfResp.Hash != null && pdfResp.Hash.ToLower().CompareTo("error") == 0)
                    {
                        // ToLower makes the match case-insensitive, so "ERROR" or "Error" also end
                        // here instead of being treated as a hash.
                        throw new Exception("PDF read error.");
                    }
                    else if (string.IsNullOrEmpty(pdfResp.Hash))
                    {
                        // Hash still not available
                        // Render button
                        InitializeGetPDFHashButtonElement();

                        // Write javascript...
                        writer.Write("<script language=\"javascript\">" +
                            "setTimeout('WaitForHash(\"" + _hdnGetPDFHashButton.ClientId + "\", false, \"" +
                            System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.JavaScriptStringEncode(
                                CommonLibrarySentences.DocumentsMessages.CalcHashP1.Value + Model.DocumentToEdit.Value.Name.Value)) + "\")', " + 
                            ConfigurationManager.AppSettings["UploadWaitTime"] + ");</script>");
                    }
                    else
                    {
                        //InputElement
                        InitializeSignatureInputElement();

                        // Save hash to DocumentModel
                        Model.SignatureHash.Value = pdfResp.Hash;

                        // GetXmlData builds XML from the hash, the PDF hash and the signature
                        // date. It is UTF-8 encoded and then Base64 encoded, so it can sit in a
                        // hidden field value without any markup escaping.
                        _hdnSignatureInput.Value = new StringValueWrapper(Convert.ToBase64String(Encoding.UTF8.GetBytes(GetXmlData(pdfResp.Hash, pdfResp.PDFHash, pdfResp.SignatureDate))));
                        // The hidden input is rendered before the script below, so it is already
                        // in the page when the script runs.
                        _hdnSignatureInput.Render(writer);

                        // bool.ToString gives "True" or "False", which are not JavaScript
                        // literals, so it is lowercased. StartRange and EndRange are written
                        // unquoted, as numbers.
                        writer.Write("<script language=\"javascript\">$.unblockUI(); ValidateCertificateResponse3(\"1\", \"" + encoding + "\", " + pdfResp.IsPDFSignature.ToString().ToLowerInvariant() + ", " + pdfResp.StartRange + ", " + pdfResp.EndRange + ")</script>");
                    }

                }
            }
            // Everything has already gone to the response through the writer, so no view is
            // rendered.
            return new EmptyResult();
        }

        /// <summary>
        /// Returns the first signature file name not already used in DocumentSignatures. Index 0
        /// gives "name_signature.xml" and higher indexes give "name_signatureN.xml". For example,
        /// if "doc_signature.xml" and "doc_signature1.xml" exist, the call with index 0 recurses
        /// twice and returns "doc_signature2.xml".
        /// </summary>
        private string getSignatureFilename(string filename, int index)
        {
            string finalFileName = string.Empty;

            if (index > 0)
            {
                finalFileName = filename + "_signature" + index + ".xml";
            }
            else
            {
                finalFileName = filename + "_signature.xml";
            }

            // With no signature list, the first candidate name is returned unchecked.
            if (Model.DocumentSignatures.Value != null)
            {
                foreach (var item in Model.DocumentSignatures.Value)
                {
                    if (item.Value.Name.Value.CompareTo(finalFileName) == 0)
                    {
                        // On a match the whole list is checked again for the next index, so the
                        // recursion goes one level deeper per name already taken.
                        finalFileName = getSignatureFilename(filename, index + 1);
                        break;
                    }
                }
            }

            return finalFileName;
        }

        protected override ActionResult DeleteInternal()
        {

            // This first client uses the default endpoint even for community documents. It only
            // reads the document and its file owners before anything is deleted.
            using (var client = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
            {
                var docGetById = new DocumentGetByIdRequestMessage(CurrentUserContext);
                docGetById.Id = Model.DocumentToEdit.Value.Id.Value.Value;
                var response = client.DocumentGetById(docGetById);
                // If the document is not found or has no file, the owner check is skipped and
                // deletion goes ahead.
                if (response.QueryResult != null && response.QueryResult.FileId != null)
                {
                    var getOwnersByFileHashNameRequestMessage = new GetOwnersByFileHashNameRequestMessage(CurrentUserContext);
                    getOwnersByFileHashNameRequestMessage.FileId = response.QueryResult.FileId;
                    var getOwnersByFileHashNameRsponse = client.GetOwnersByFileHashName(getOwnersByFileHashNameRequestMessage);
                    if (getOwnersByFileHashNameRsponse.QueryResult != null && getOwnersByFileHashNameRsponse.QueryResult.Items != null)
                    {
                        foreach (var owner in getOwnersByFileHashNameRsponse.QueryResult.Items)
                        {
                            // A single owner of type "ProcedureReply" is enough to block deletion.
                            // The warning is shown and nothing is deleted.
                            if (owner.OwnerType != null && owner.OwnerType == "ProcedureReply")
                            {
                                AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.DocumentsMessages.DocumentDeleteNoPermission.Value);
                                return new EmptyResult();
                            }
                        }
                    }
                }
            }

            // Community documents are deleted through the endpoint read from the
            // CommunityDocumentsEndpointURL app setting; all others use the client's default
            // configuration.
            var client2 = Model.InCommunity.Value.Value
                  ? new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient(
                        new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"]))
                  : new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient();

            // Disposes the service client whichever return path is taken below.
            using (client2)
            {
                var deleteDocumentRequestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DeleteDocumentsRequestMessage(CurrentUserContext);
                deleteDocumentRequestMessage.Ids = new CustomListDataContract<long>();
                deleteDocumentRequestMessage.Ids.Items = new CustomList<long>();
                deleteDocumentRequestMessage.Ids.Items.Add(Model.DocumentToEdit.Value.Id.Value.Value);
                // Parent tells the service where the delete came from: the document's unique
                // identifier paired with the label "Document Edit".
                deleteDocumentRequestMessage.Parent = new KeyValuePairDataContract()
                {
                    Key = Model.DocumentToEdit.Value.UniqueIdentifier.Value,
                    Value = "Document Edit"
                };
                var response = client2.DeleteDocuments(deleteDocumentRequestMessage);
                if (response.Success)
                {
                    // The success message is queued before the close or redirect below, so it is
                    // added on every success path.
                    Messages.Add(new MVCViewMessage() { Text = CommonLibrarySentences.DocumentsMessages.DocumentDeleteDocumentSuccess.Value, MessageType = MessageType.Success });

                    using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                    {
                        // In popup mode the writer is not used. The popup is closed, calling back
                        // to the opener only when a CallBackUrl value is set.
                        if (Model.DisplayViewAsPopup.Value ?? false)
                        {
                            if (Model.CallBackUrl != null && Model.CallBackUrl.HasValue)
                            {
                                return ClosePopUpCallOpenerAction();
                            }
                            else
                            {
                                return Close();
                            }

                        }
                        else
                        {
                            // Outside popup mode, a redirect script is written: to the previous
                            // context URL when there is one, otherwise to the DocumentManagement
                            // index.
                            if (Model.PreviousContextUrl != null && Model.PreviousContextUrl.HasValue)
                            {
                                WriteRedirectToUrl(writer, Model.PreviousContextUrl.Value, true, false, false);
                            }
                            else
                            {
                                WriteRedirectToAction(writer, "Documents", "DocumentManagement", "Index", null, false);
                            }

                        }
                    }
                }
                else
                {
                    // On failure only an error message is added. The page is neither closed nor
                    // redirected.
                    Messages.Add(new MVCViewMessage() { Text = CommonLibrarySentences.DocumentsMessages.DocumentDeleteDocumentError.Value, MessageType = MessageType.Error });
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult SaveInternal()
        {
            // Despite its name, this local holds the AllUsersHaveAccess flag.
            var onlyOnDuasIsActive = Model.AllUsersHaveAccess.Value;
            // The DUAS entries are only required when not all users have access. A warning is then
            // shown and nothing is saved.
            if (!onlyOnDuasIsActive.Value && NoEntries())
            {
                AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.DocumentsMessages.AtLeastOneOnDUAS.Value);
                return new EmptyResult();
            }

            SaveDocument();

            // The success text comes from translatorValues under the "DocumentSaved" key and is
            // queued before closing or redirecting.
            Messages.Add(new MVCViewMessage() { Text = translatorValues["DocumentSaved"], MessageType = MessageType.Success });

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // A referrer containing "isModal=true" takes precedence over the popup flag and
                // closes the modal instead.
                if (HttpContext.Request.UrlReferrer != null && HttpContext.Request.UrlReferrer.OriginalString.Contains("isModal=true"))
                {
                    return CloseModalAndCallOpenerCallBackAction();
                }
                else if (Model.DisplayViewAsPopup.Value ?? false)
                {
                    return CloseAndCallOpenerCallBackAction();
                }
                else
                {
                    if (Model.PreviousContextUrl != null && Model.PreviousContextUrl.HasValue)
                    {
                        WriteRedirectToUrl(writer, Model.PreviousContextUrl.Value, true, false, false);
                    }
                    else
                    {
                        WriteRedirectToAction(writer, "Documents", "DocumentManagement", "Index", null, false);
                    }
                }

                // Only the redirect branch reaches here. Its script has already been written to
                // the response, so nothing else is rendered.
                return new EmptyResult();
            }
        }
    }
}
