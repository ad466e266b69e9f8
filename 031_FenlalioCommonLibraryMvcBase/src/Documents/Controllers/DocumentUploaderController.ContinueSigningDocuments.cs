/*
 * Drives a per-document signing loop for the document uploader and writes its progress as HTML
 * fragments and inline scripts into a response writer. ContinueSigningDocuments either prepares
 * the current document for client-side signing or, once the loop is finished, closes the popup,
 * reports the upload outcome, or hands control to a follow-up action. When the hash step returns a
 * zero code, ContinueSignProcess moves to the next document and re-enters
 * ContinueSigningDocuments. GetPDFHashInternal polls the archive service for a PDF hash and feeds
 * the same loop, recording failed documents in DocumentsWithError. GetOtherMessage supplies a
 * Base64 validation message to the scripts, and the two dialog overrides replace dialog texts with
 * translated sentences.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Configuration;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.Services.Archive;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Newtonsoft.Json;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Web.Mvc;
using System.Data;
using System.IO;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
	/// <summary>
	/// Controller for model DocumentUploaderModel
	/// </summary>
    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {

     #region CustomMethods

        /// <summary>
        /// Advances the signing flow for the current model state. It returns an empty result unless
        /// an early close, a popup callback or the recursion through ContinueSignProcess yields
        /// another result. finished means no document is left to sign, and uploaded separates a
        /// successful end from a failed upload, which only adds an error message.
        /// </summary>
        private ActionResult ContinueSigningDocuments(bool finished, bool uploaded)
        {
            // Paths that write to the writer fall through to this empty result, so the response
            // content is whatever was written, not a view.
            ActionResult rez = new EmptyResult();
            string dialogCaption;
            bool error;
            

            // Every return inside this block still disposes the writer, because it leaves the
            // using statement.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                if (finished)
                {
                    if (uploaded)
                    {
                        // Popup mode ends here, before any perspective handling, so no message or
                        // redirect is written for popups.
                        if (this.Model.DisplayViewAsPopup.Value == true)
                        {
                            // The callback is invoked only when CallBackUrl exists and holds a
                            // value; otherwise the popup is just closed.
                            if ((this.Model.CallBackUrl != null) && (this.Model.CallBackUrl.HasValue))
                            {
                                return this.CloseAndCallOpenerCallBackActionSpecial();
                            }

                            return this.Close();
                        }


                        // Both plain uploader perspectives report the combined sign and upload
                        // outcome; every other perspective goes to the follow-up branch below.
                        if(Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader ||
                            Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader)
                        {

                            // The same string serves as the alert text when error is true and as
                            // an information message otherwise.
                            string errorMessage = DocHelper.GetDocumentSignAndUploadMessage(Model, out error);

                            if (error)
                            {
                                dialogCaption = CommonLibrarySentences.DocumentsMessages.ErrorDialogTitle.Value;

                                // Escreve HTML do link de redirecionamento
                                StringWriter sw = new StringWriter();
                                HtmlTextWriter htw = new HtmlTextWriter(sw);
                                // Renders a link to the DocumentManagement Index action of the
                                // Documents area into a separate writer, so the markup can be
                                // passed to the alert script as a string instead of going into the
                                // response.
                                MVCHelper.WriteUrl(htw, null, "Documents", "DocumentManagement", "Index", null,
                                    false, null, false, null, "Marketplace", null);
                                string redirect = sw.ToString();

                                // Confirmar
                                string confirmAction = "$.unblockUI()";
                                // Captions for the alert's confirm and decline buttons; the
                                // confirm action above only unblocks the UI.
                                string confirmButtonText = CommonLibrarySentences.DocumentsMessages.YesButton.Value;
                                string declineButtonText = CommonLibrarySentences.DocumentsMessages.NoButton.Value;

                                // Escreve Elementos HTML

                                if (this._grdMultipleFilesGrid == null)
                                {
                                    // Each element is initialized on demand because it may not
                                    // exist yet in this request; rendering a null field would
                                    // throw.
                                    this.InitializeMultipleFilesGridElement();
                                }

                                if (this._spnTotalFilesValue == null)
                                {
                                    this.InitializeTotalFilesValueElement();
                                }

                                if (this._spnTotalSizeValue == null)
                                {
                                    this.InitializeTotalSizeValueElement();
                                }

                                if (this._hdnFileList == null)
                                {
                                    this.InitializeFileListElement();
                                }

                                // The grid, the totals and the hidden file list are rendered
                                // before the script, so the script can read the hdnFileList value
                                // from the page.
                                this._grdMultipleFilesGrid.Render(writer);
                                this._spnTotalFilesValue.Render(writer);
                                this._spnTotalSizeValue.Render(writer);
                                this._hdnFileList.Render(writer);

                                // ProgressCancel runs first, then SetDocuments loads the hidden
                                // file list, then DisplayAlert shows the error with the redirect
                                // link and the yes and no buttons.
                                writer.Write("<script language=\"javascript\">ProgressCancel();SetDocuments($('#' + parentElement + 'hdnFileList').val());" +
                                    "DisplayAlert('" + dialogCaption + "', '" + errorMessage + "', false, '" + redirect + "', '" + confirmButtonText + "', '" + confirmAction + "', '" + declineButtonText + "');</script>");
                            }
                            else
                            {
                                // On success the outcome is queued as an information message and
                                // the page is redirected to the document management index.
                                this.Messages.Add(new MVCViewMessage()
                                {
                                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Information,
                                    Text = errorMessage
                                });

                                this.WriteRedirectToAction(writer, "Documents", "DocumentManagement", "Index");
                            }
                        }
                        else
                        {
                            // Hides the progress bar row for every non-uploader perspective before
                            // the follow-up action is chosen.
                            writer.Write("<script language=\"javascript\">ToggleRow(parentElement + 'trProgressBarRow', false);</script>");

                            if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)
                            {

                                // In this perspective the parent model must be a MessageEditModel;
                                // the cast throws for any other type.
                                var messageControl = (MessageEditModel)Model.ParentModel;

                                // The message is updated before the finalize action runs, so that
                                // action works on the current message state.
                                this.UpdateMessage();

                                // A procedure identifier routes finalization to the Tendering
                                // procedure message controller; without one the messages
                                // controller finalizes it. Both calls receive the message model
                                // key.
                                if (!String.IsNullOrEmpty(messageControl.Message.Value.ProcedureUniqueIdentifier))
                                {
                                    CallAction("Tendering", "ProcedureMessage", "FinalizeSignAndSend", messageControl.ModelKey.Value);
                                }
                                else
                                {
                                    CallAction("messages", "MessageEdit", "FinalizeSignAndSend", messageControl.ModelKey.Value);
                                }
                            }
                            else if (!string.IsNullOrEmpty(this.Model.UploadedFileCallbackParameters.AreaName) &&
                                        !string.IsNullOrEmpty(this.Model.UploadedFileCallbackParameters.ControllerName) && !string.IsNullOrEmpty(this.Model.UploadedFileCallbackParameters.ActionName))
                            {
                                // A follow-up runs only when area, controller and action names are
                                // all set. It goes through CallParentAction only when CallInParent
                                // is true and a ParentModelKey is present; otherwise CallAction is
                                // used without a model key.
                                if (this.Model.UploadedFileCallbackParameters.CallInParent && !string.IsNullOrEmpty(this.Model.UploadedFileCallbackParameters.ParentModelKey))
                                {

                                    this.CallParentAction(this.Model.UploadedFileCallbackParameters.AreaName, this.Model.UploadedFileCallbackParameters.ControllerName, this.Model.UploadedFileCallbackParameters.ActionName, this.Model.UploadedFileCallbackParameters.ParentModelKey);
                                }
                                else
                                {
                                    this.CallAction(this.Model.UploadedFileCallbackParameters.AreaName, this.Model.UploadedFileCallbackParameters.ControllerName,
                                        this.Model.UploadedFileCallbackParameters.ActionName);
                                }

                            }
                        }
                    }
                    else
                    {
                        // Finished without a successful upload: an error message from
                        // translatorValues is queued and the empty result is returned.
                        this.Messages.Add(new MVCViewMessage()
                        {
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                            Text = translatorValues["ErrorUploading"]
                        });
                    }

                }
                else
                {
                    // Not finished, so the current document is prepared for signing. rezCalc
                    // receives the code from GetFileHashToSign, and 0 sends the loop on to the
                    // next document.
                    int rezCalc = 0;

                    // These hidden fields and the certificate fieldset are used below, so each is
                    // created if absent.
                    if (this._hdnFileNameToSign == null)
                    {
                        this.InitializeFileNameToSignElement();
                    }

                    if (this._hdnSignatureInput == null)
                    {
                        this.InitializeSignatureInputElement();
                    }

                    if (this._fdsSCFSP2GenSigSelectCertificate == null)
                    {
                        this.InitializeSCFSP2GenSelectCertificateElement();
                    }

                    bool isPdf = false;
                    long startRange = 0;
                    long endRange = 0;
                    // GetFileHashToSign may write to the response itself, and it also reports
                    // whether the file is a PDF and a start and end range that are passed on to
                    // the client scripts.
                    rezCalc = GetFileHashToSign(writer, out isPdf, out startRange, out endRange);

                    string otherMessage = this.GetOtherMessage();

                    // Any nonzero code renders the signing fields and the progress display. Only
                    // codes 1, 3 and 4 also emit a certificate validation call, so any other
                    // nonzero code ends with the progress display alone.
                    if (rezCalc != 0)
                    {
                        // Escreve campos para hash e resultado da assinatura

                        if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude)
                        {
                            bool? signMessage = this.Model.SignMessage.Value;
                            // SignMessage must hold a value here; casting a null bool? throws
                            // InvalidOperationException.
                            if ((bool)signMessage)
                            {
                                if (this._hdnFileList == null)
                                {
                                    this.InitializeFileListElement();
                                }

                                // The file list is rendered only when the message itself is signed
                                // too.
                                this._hdnFileList.Render(writer);
                            }
                        }

                        // The certificate fieldset's inner elements are initialized here but not
                        // rendered.
                        this._fdsSCFSP2GenSigSelectCertificate.InitializeInnerElements();
                        this._hdnFileNameToSign.Render(writer);
                        this._hdnSignatureInput.Render(writer);

                        // Example: DocumentIndex 0 in a list of 3 gives sf1 = 1 and sf2 = 3, so
                        // the position is shown 1-based. The document name is escaped to fit the
                        // single-quoted script literal.
                        writer.Write("<script language=\"javascript\">sf1 = " + (this.Model.DocumentIndex.Value.Value + 1) +
                                    ";sf2 = " + this.Model.DocumentList.Value.ChildNodesCount +
                                    "; sf3 = '" + HttpUtility.JavaScriptStringEncode(this.Model.DocumentList.Value[this.Model.DocumentIndex.Value.Value].Value.Name.Value) + "';" +
                                    "ShowSignProgress(sf1, sf2, sf3);</script>");

                        // Code 1 calls ValidateCertificateResponse and code 3 calls
                        // ValidateCertificateResponse3. Both get "1", the Base64 other message,
                        // isPdf as lowercase true or false, and the range.
                        if (rezCalc == 1)
                        {
                            writer.Write("<script language=\"javascript\">ValidateCertificateResponse(\"1\", \"" + otherMessage + "\", " + isPdf.ToString().ToLowerInvariant() + ", " + startRange + ", " + endRange + ")</script>");
                        }
                        else if (rezCalc == 3)
                        {
                            writer.Write("<script language=\"javascript\">ValidateCertificateResponse3(\"1\", \"" + otherMessage + "\", " + isPdf.ToString().ToLowerInvariant() + ", " + startRange + ", " + endRange + ")</script>");
                        }
                        else if (rezCalc == 4)
                        {
                            // Code 4 also passes the hash calculation text followed by the escaped
                            // document name, and the UploadWaitTime app setting inserted as an
                            // unquoted script argument.
                            writer.Write("<script language=\"javascript\">ValidateCertificateResponse4(\"1\", \"" + CommonLibrarySentences.DocumentsMessages.CalcHashP1.Value + HttpUtility.JavaScriptStringEncode(Model.DocumentList.Value[Model.DocumentIndex.Value.Value].Value.Name.Value) + "\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ", \"" + otherMessage + "\", " + isPdf.ToString().ToLowerInvariant() + ", " + startRange + ", " + endRange + ")</script>");
                        }
                    }
                    else
                    {
                        // A zero code skips client signing for this document: the loop advances
                        // through ContinueSignProcess and its result is returned.
                        return ContinueSignProcess();
                    }
                }
            }

            return rez;
        }


        #endregion CustomMethods


        /// <summary>
        /// Returns PDF file Hash.
        /// </summary>
        /// <returns>An empty result; the file hash fields and the signing script are written to the response.</returns>
        [FenlalioActionMethod]        
        protected override ActionResult GetPDFHashInternal(FormCollection frmData)
        {
            // Only the branch with a ready hash uses this Base64 message.
            string otherMessage = this.GetOtherMessage();

            // The document being processed is the entry at DocumentIndex in DocumentList.
            DocumentModel doc = this.Model.DocumentList.Value[this.Model.DocumentIndex.Value.Value].Value;

            pdfCA = new ClientArchive();
            // Asks the archive for the PDF hash of the document's file under the current signer
            // thread. The client and its response are held in fields, not locals.
            pdfResp = pdfCA.GetPDFHash(doc.FileId.Value, this.Model.SignerThreadId.Value);

            
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // With no response the UI is unblocked, the document is recorded with its signer
                // thread in DocumentsWithError, and the loop moves on, returning that result
                // instead of the empty one.
                if (pdfResp == null)
                {
                    writer.Write("<script language=\"javascript\">$.unblockUI();</script>");
                    this.AddDocumentToDocumentsWithError(doc.Id, this.Model.SignerThreadId.Value);
                    return this.ContinueSignProcess();
                }
                else
                {
                    // A response for another signer thread stops the request with an exception, so
                    // a hash from another thread is never used.
                    if (!this.Model.SignerThreadId.Value.Equals(pdfResp.SignerThread))
                    {
                        throw new Exception("Wrong SignerThreadId.");
                    }

                    // The null check guards ToLower. A hash equal to "error" in any letter case
                    // means the archive could not read the PDF.
                    if (pdfResp.Hash != null && pdfResp.Hash.ToLower().CompareTo("error") == 0)
                    {
                        throw new Exception("PDF read error.");
                    }

                    // A null or empty hash is not available yet. The hidden hash button is
                    // initialized, and WaitForHash is scheduled through setTimeout after
                    // UploadWaitTime milliseconds with the button's client id and a progress text.
                    if (string.IsNullOrEmpty(pdfResp.Hash))
                    {
                        this.InitializeGetPDFHashButtonElement();

                        writer.Write("<script language=\"javascript\">setTimeout('WaitForHash(\"" + _hdnGetPDFHashButton.ClientId + "\", false, \"" + CommonLibrarySentences.DocumentsMessages.CalcHashP1.Value + HttpUtility.JavaScriptStringEncode(doc.Name.Value) + "\")', " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");</script>");
                    }


                    else
                    {                            
                        // Both hidden fields are initialized before use, so the new values are the
                        // ones rendered.
                        InitializeSignatureInputElement();
                        InitializeFileNameToSignElement();

                        Model.SignatureHash.Value = pdfResp.Hash;

                        // The signature input carries Base64 of the UTF-8 XML that GetXmlData
                        // builds from the hash, the PDF hash and the signature date, which keeps
                        // the XML clear of the markup's quoting.
                        _hdnSignatureInput.Value = new StringValueWrapper(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(GetXmlData(pdfResp.Hash, pdfResp.PDFHash, pdfResp.SignatureDate))));

                        _hdnSignatureInput.Render(writer);
                        _hdnFileNameToSign.Render(writer);

                        // Unblocks the UI and calls ValidateCertificateResponse3 with the
                        // response's own PDF signature flag and byte range, the same call that
                        // code 3 makes in ContinueSigningDocuments.
                        writer.Write("<script language=\"javascript\">$.unblockUI(); ValidateCertificateResponse3(\"1\", \"" + otherMessage + "\", " + pdfResp.IsPDFSignature.ToString().ToLowerInvariant() + ", " + pdfResp.StartRange + ", " + pdfResp.EndRange + ")</script>");
                    }


                }
            }


            // Reached after the wait branch or the ready branch; the scripts written above are the
            // response content.
            return new EmptyResult();
        }

        private ActionResult ContinueSignProcess()
        {
            // GetNextDocumentToSign reports whether the list is exhausted, and that becomes
            // finished. uploaded is passed as true, so a finished loop takes the success handling.
            bool isFinished = this.GetNextDocumentToSign();
            return this.ContinueSigningDocuments(isFinished, true);
        }

        /// <summary>
        /// Records a failed document once in DocumentsWithError, keyed by its id and holding the
        /// signer thread id as its value. Example: calling it twice for id 42 leaves a single entry
        /// with the first thread id.
        /// </summary>
        private void AddDocumentToDocumentsWithError(Int64ValueNode docId, string signerThreadId = null)
        {
            // The list is created on the first failure.
            if (this.Model.DocumentsWithError.Value == null)
            {
                this.Model.DocumentsWithError.Value = new NodeBase<LongValuePairModelValueNode>();
            }

            if (!this.Model.DocumentsWithError.Value.Exists(d => d.Value.Key.Value == docId.Value.Value))
            {
                var item = new LongValuePairModelValueNode(new LongValuePairModel());
                item.Value.Key.Value = docId.Value;
                item.Value.Value.Value = signerThreadId;
                                
                this.Model.DocumentsWithError.Value.AddChildNode(item);
            }
        }


        /// <summary>
        /// Gets the aditional message to show results for validation process
        /// </summary>
        /// <returns></returns>
        private string GetOtherMessage()
        {
            // Stays empty when there is no certificate, no message node or an empty message.
            // Otherwise it holds Base64 of the UTF-8 bytes, so "ok" becomes "b2s=", which has no
            // quote characters and can sit inside a double-quoted script string.
            string otherMessage = string.Empty;

            if ((this.Model.BusinessCertificate.Value != null) && (this.Model.BusinessCertificate.Value.OtherValidationMessage != null) && (!string.IsNullOrEmpty(this.Model.BusinessCertificate.Value.OtherValidationMessage.Value)))
            {
                otherMessage = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.Model.BusinessCertificate.Value.OtherValidationMessage.Value));
            }

            return otherMessage;
        }

        #region Dialogs

        /// <summary>
        /// Inicializa a sentença do dialogo de black list
        /// </summary>
        public override void InitializeBlackListDialogElement()
        {
            // The base initialization runs first, so the three texts set below are the ones that
            // remain.
            base.InitializeBlackListDialogElement();

            // One translated Message sentence, looked up by this key, is used as title, help text
            // and dialog title.
            StringValueWrapper descriptionTranslated = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("CommonLibrary.Documents.DocumentUploader.mdboxBlackListDialog", Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message));

            _mdboxBlackListDialog.Title = descriptionTranslated;
            _mdboxBlackListDialog.HelpText = descriptionTranslated;
            _mdboxBlackListDialog.DialogTitle = descriptionTranslated;
        }

        /// <summary>
        /// Inicializa a sentença do diálogo de hashs permitidos
        /// </summary>
        public override void InitializeAllowedListDialogElement()
        {
            // The base initialization runs first, so the texts assigned afterwards are kept.
            base.InitializeAllowedListDialogElement();

            // One translated Message sentence, looked up by this key, fills all three text
            // properties of the allowed list dialog.
            StringValueWrapper descriptionTranslated = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("CommonLibrary.Documents.DocumentUploader.mdboxAllowedListDialog", Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message));

            _mdboxAllowedListDialog.Title = descriptionTranslated;
            _mdboxAllowedListDialog.HelpText = descriptionTranslated;
            _mdboxAllowedListDialog.DialogTitle = descriptionTranslated;
        }

        #endregion
    }
}
