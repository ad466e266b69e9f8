/*
 * Handles the document uploader view's postback events: confirming an upload, closing the popup,
 * adding, removing, updating and selecting files, and opening certificate selection. The handlers
 * share state through Model, mainly DocumentList and FileList, which holds a UTF-8 XML file list
 * as base64 text. Most handlers write HTML fragments and inline scripts through
 * CreateHtmlTextWriter and return EmptyResult, so the response text is the real output.
 * ConfirmUpload serializes the list when FileList is null and otherwise parses it, archives the
 * documents and then closes, redirects or calls back. UpdateFiles passes the file ids to the
 * client's SignFiles, or calls Upload directly when the view is upload-only.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// Controller class for Fenlalio.CommonLibrary.MvcBase.Documents.Views.DocumentUploader.DocumentUploaderView.
    /// This class defines how the view DocumentUploader.cshtml should behave upon specific events.
    /// </summary>
    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// Stores if any error occured while signing and uploading the documents.
        /// </summary>
        private Boolean signAndUploadError = false;

        /// <summary>
        /// Event fired by ConfirmUpload button. 
        /// </summary>
        protected override ActionResult ConfirmUploadInternal(FormCollection frmData)
        {
            // This only becomes true when FileList holds non-empty text. An empty string skips
            // both branches, so the code falls through with false and the ErrorUploading message
            // is added.
            bool uploadSuccess = false;

            // Filled by DocHelper.GetDocumentSignAndUploadMessage below. For the two file-uploader
            // perspectives it chooses between an alert dialog and a plain info message followed by
            // a redirect.
            Boolean displayRedirectMessage = false;
            String redirectMessage = String.Empty;

            // A null FileList sends the request to the else branch, which serializes the model,
            // re-renders the list and returns early. A non-null value is read and archived.
            if (Model.FileList.Value != null)
            {
                if (Model.FileList.Value.Length > 0)
                {
                    // The decoding reverses the encoding used wherever FileList is written from
                    // GenerateXML, so the same XML text passes through the hidden field and back.
                    ReadXML(Encoding.UTF8.GetString(Convert.FromBase64String(Model.FileList.Value)));

                    // Only the four uploader and include perspectives archive here; the signature
                    // perspectives skip ArchiveDocuments.
                    if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader
                        || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader
                        || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude
                        || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude)
                    {
                        ArchiveDocuments();
                    }

                    // When the sign-and-upload error flag is set, each document whose Signatures
                    // node is null or has no children is recorded through
                    // AddDocumentToDocumentsWithError. Signed documents are left out.
                    if (signAndUploadError)
                    {
                        foreach (DocumentModelValueNode doc in Model.DocumentList.Value)
                        {
                            if (doc.Value.Signatures.Value == null || doc.Value.Signatures.Value.ChildNodesCount == 0)
                            {
                                AddDocumentToDocumentsWithError(doc.Value.Id, null);
                            }
                        }
                    }

                    // This is set whether or not signAndUploadError is true. Failures are instead
                    // reported through the message built by DocHelper.
                    uploadSuccess = true;
                }
            }
            else
            {
                // Serializes the current list into FileList in the same base64-of-UTF-8 form that
                // is decoded above.
                Model.FileList.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes( GenerateXML()));

                // The view element fields may still be null in this request, so each one is
                // initialized before it is rendered. Rendering an uninitialized field would fail.
                if (_grdMultipleFilesGrid == null)
                {
                    InitializeMultipleFilesGridElement();
                }

                if (_spnTotalFilesValue == null)
                {
                    InitializeTotalFilesValueElement();
                }

                if (_spnTotalSizeValue == null)
                {
                    InitializeTotalSizeValueElement();
                }

                if (_hdnFileList == null)
                {
                    InitializeFileListElement();
                }

                // Re-renders the grid, the totals and the hidden list as a fragment. The script
                // then cancels the progress display and hands the hidden field's value to
                // SetDocuments, using the client-side parentElement id prefix.
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    this._grdMultipleFilesGrid.Render(writer);
                    this._spnTotalFilesValue.Render(writer);
                    this._spnTotalSizeValue.Render(writer);
                    this._hdnFileList.Render(writer);
                    writer.Write("<script language=\"javascript\">ProgressCancel();SetDocuments($('#' + parentElement + 'hdnFileList').val());</script>");
                }
                // Returning here skips the message and redirect logic below.
                return new EmptyResult();
            }

            // This is computed even when uploadSuccess is false, but only the success branch uses
            // it.
            redirectMessage = DocHelper.GetDocumentSignAndUploadMessage(Model, out displayRedirectMessage);

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                if (uploadSuccess)
                {
                    // Popup views close themselves. A null DisplayViewAsPopup value counts as
                    // false.
                    if (Model.DisplayViewAsPopup.Value.GetValueOrDefault(false))
                    {
                        // When a callback URL exists, the opener is notified before closing. The
                        // proxy variant is chosen only when CallbackUseOpenerWindowProxy is
                        // present and holds true.
                        if (Model.CallBackUrl != null && Model.CallBackUrl.HasValue)
                        {
                            if (Model.CallbackUseOpenerWindowProxy != null && Model.CallbackUseOpenerWindowProxy.Value.GetValueOrDefault() && Model.CallbackUseOpenerWindowProxy.Value.HasValue)
                            {
                                return CloseAndCallOpenerCallBackActionProxy(); //writes the result
                            }

                            return CloseAndCallOpenerCallBackActionSpecial(); //writes the result
                        }

                        return Close(); //writes the result
                    }
                    else
                    {
                        // In a non-popup view, the file-uploader perspectives end on the
                        // CompanyConfiguration page. Every other perspective stays on the page,
                        // hides the progress row and may call a configured action.
                        if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader
                            || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader)
                        {
                            // When the helper flags the message, it is shown in a yes/no alert
                            // instead of an immediate redirect.
                            if (displayRedirectMessage)
                            {
                                redirectMessage += "<br/>" + CommonLibrarySentences.DocumentsMessages.ErrorDialogMessage.Value;
                                String title = CommonLibrarySentences.DocumentsMessages.ErrorDialogTitle.Value;

                                // The URL is written to a separate StringWriter rather than the
                                // response, so its text can be embedded in the MessageRedirect
                                // script call. It is built from the same names that
                                // WriteRedirectToAction uses in the else branch.
                                StringWriter sw = new StringWriter();
                                HtmlTextWriter tw = new HtmlTextWriter(sw);
                                MVCHelper.WriteUrl(tw, null, "Companies", "CompanyConfiguration", "Index", null, false, null, false, null, "Marketplace", null);

                                // DisplayAlert receives these two scripts alongside the yes and no
                                // button texts, in the order redirectUrl, yesButton,
                                // closeFunction, noButton.
                                string redirectUrl = "MessageRedirect('" + sw.ToString() + "')";
                                string closeFunction = "$.unblockUI()";
                                string yesButton = CommonLibrarySentences.DocumentsMessages.YesButton.Value;
                                string noButton = CommonLibrarySentences.DocumentsMessages.NoButton.Value;

                                if (_grdMultipleFilesGrid == null)
                                {
                                    InitializeMultipleFilesGridElement();
                                }

                                if (_spnTotalFilesValue == null)
                                {
                                    InitializeTotalFilesValueElement();
                                }

                                if (_spnTotalSizeValue == null)
                                {
                                    InitializeTotalSizeValueElement();
                                }

                                if (_hdnFileList == null)
                                {
                                    InitializeFileListElement();
                                }

                                this._grdMultipleFilesGrid.Render(writer);
                                this._spnTotalFilesValue.Render(writer);
                                this._spnTotalSizeValue.Render(writer);
                                this._hdnFileList.Render(writer);
                                // The title, message and button texts sit inside single-quoted
                                // JavaScript literals, so they are passed through
                                // JavaScriptStringEncode.
                                writer.Write("<script language=\"javascript\">ProgressCancel();SetDocuments($('#' + parentElement + 'hdnFileList').val());DisplayAlert('" + HttpUtility.JavaScriptStringEncode(title) + "', '" + HttpUtility.JavaScriptStringEncode(redirectMessage) + "', false, \"" + redirectUrl + "\", '" + HttpUtility.JavaScriptStringEncode(yesButton) + "', '" + closeFunction + "', '" + HttpUtility.JavaScriptStringEncode(noButton) + "');</script>");
                            }
                            else
                            {
                                // Without the dialog, the text is queued as an info message and
                                // the client is redirected straight away.
                                this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() { MessageType = MessageType.Info, Text = redirectMessage });
                                WriteRedirectToAction(writer, "Marketplace", "Companies", "CompanyConfiguration", "Index", null, false);
                            }
                        }
                        else
                        {
                            // Include perspectives stay on the page, so only the progress bar row
                            // is hidden.
                            writer.Write("<script language=\"javascript\">ToggleRow(parentElement + 'trProgressBarRow', false);</script>");

                            // The callback runs only when the area, controller and action names
                            // are all non-empty; otherwise nothing more is written.
                            if (!String.IsNullOrEmpty(Model.UploadedFileCallbackParameters.AreaName)
                                && !String.IsNullOrEmpty(Model.UploadedFileCallbackParameters.ControllerName)
                                && !String.IsNullOrEmpty(Model.UploadedFileCallbackParameters.ActionName))
                            {
                                // CallParentAction is used only when CallInParent is set and
                                // ParentModelKey is non-empty. CallInParent with an empty key
                                // falls back to CallAction.
                                if (Model.UploadedFileCallbackParameters.CallInParent && !String.IsNullOrEmpty(Model.UploadedFileCallbackParameters.ParentModelKey))
                                {
                                    CallParentAction(Model.UploadedFileCallbackParameters.AreaName,
                                      Model.UploadedFileCallbackParameters.ControllerName,
                                      Model.UploadedFileCallbackParameters.ActionName,
                                      Model.UploadedFileCallbackParameters.ParentModelKey);
                                }
                                else
                                {
                                    CallAction(Model.UploadedFileCallbackParameters.AreaName,
                                        Model.UploadedFileCallbackParameters.ControllerName,
                                        Model.UploadedFileCallbackParameters.ActionName);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached when FileList was an empty string, because the not-null check passed
                    // but the length check did not.
                    this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() { MessageType = MessageType.Error, Text = translatorValues["ErrorUploading"] });
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Event fired by CloseUploader button.
        /// </summary>
        protected override ActionResult CloseUploaderInternal(FormCollection frmData)
        {
            // Uses the same Close path as a confirmed popup upload that has no callback URL.
            return Close(); //writes the result
        }

        /// <summary>
        /// Emits a script that calls getAction on origOpenerWindow, clears both opener references
        /// and closes the window. For example, CallBackUrl "/x?a=1" with ModelKey 5 yields
        /// getAction('/x?a=1&amp;popupModelKey=5').
        /// </summary>
        private ActionResult CloseAndCallOpenerCallBackActionProxy()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                char separator = '&';
                // Write is given a composite format here: {0} is the encoded callback URL, {1} is
                // the literal parameter name and {2} is the encoded model key.
                writer.Write("<script language=\"javascript\">" +
                    "origOpenerWindow.getAction('{0}" + separator + "{1}={2}');",
                    HttpUtility.JavaScriptStringEncode(Convert.ToString(Model.CallBackUrl.Value)), "popupModelKey", HttpUtility.JavaScriptStringEncode(Convert.ToString(Model.ModelKey.Value)));

                // The opener references are set to null before window.close runs.
                writer.Write("window.openerWindow = null;");
                writer.Write("origOpenerWindow = null;");

                writer.Write("window.close();</script>");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Builds the same getAction URL as the proxy variant but calls it on origOpener and leaves
        /// the opener references as they are.
        /// </summary>
        protected ActionResult CloseAndCallOpenerCallBackActionSpecial()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                char separator = '&';
                writer.Write("<script language=\"javascript\">" +
                    "origOpener.getAction('{0}" + separator + "{1}={2}');",
                    HttpUtility.JavaScriptStringEncode(Convert.ToString(Model.CallBackUrl.Value)), "popupModelKey", HttpUtility.JavaScriptStringEncode(Convert.ToString(Model.ModelKey.Value)));

                writer.Write("window.close();</script>");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Event fired upon postback after a file selected.
        /// </summary>
        protected override ActionResult AddFilesInternal(FormCollection frmData)
        {
            // Adding files switches CalculateHashes on. Only the hidden CalculateHashes element is
            // rendered, so that new value reaches the page.
            Model.CalculateHashes.Value = true;

            // Called with an empty string here, whereas SelectFile passes the posted argument.
            RefreshDocument(String.Empty);

            if (_hdnCalculateHashes == null)
            {
                InitializeCalculateHashesElement();
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._hdnCalculateHashes.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Event fired upon complete of grid file removal process.
        /// </summary>
        protected override ActionResult RemoveFilesGridInternal()
        {
            // CalculateHashes is set to true even when nothing is selected, but in that case no
            // fragment is rendered.
            Model.CalculateHashes.Value = true;

            if (Model.DocumentsSelected.HasValue)
            {
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode document in Model.DocumentsSelected.Value)
                {
                    // Every selected id must match a document in DocumentList, because First
                    // throws InvalidOperationException when no element matches.
                    Model.DocumentList.Value.RemoveChildNode(Model.DocumentList.Value.First(c => c.Value.Id.Value.Equals(document.Value)));
                }
                // The selection is replaced with an empty node so the removed ids are not
                // processed again.
                Model.DocumentsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                // After removal, FileList is regenerated and the totals are recalculated before
                // any element is rendered, so the grid and totals show the reduced list.
                Model.FileList.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(GenerateXML()));

                GetTotalFileAndSize();

                if (_grdMultipleFilesGrid == null)
                {
                    InitializeMultipleFilesGridElement();
                }

                if (_spnTotalFilesValue == null)
                {
                    InitializeTotalFilesValueElement();
                }

                if (_spnTotalSizeValue == null)
                {
                    InitializeTotalSizeValueElement();
                }

                if (_hdnFileList == null)
                {
                    InitializeFileListElement();
                }

                if (_btnUpload == null)
                {
                    InitializeUploadElement();
                }

                if (_btnSignAndUpload == null)
                {
                    InitializeSignAndUploadElement();
                }

                if (_hdnCalculateHashes == null)
                {
                    InitializeCalculateHashesElement();
                }

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    this._grdMultipleFilesGrid.Render(writer);
                    this._spnTotalFilesValue.Render(writer);
                    this._spnTotalSizeValue.Render(writer);
                    this._hdnFileList.Render(writer);
                    this._hdnCalculateHashes.Render(writer);

                    // The upload buttons are disabled and re-rendered only when the last document
                    // has been removed; otherwise they are not rendered and keep their state on
                    // the page.
                    if (Model.DocumentList.Value.ChildNodesCount == 0)
                    {
                        this._btnUpload.IsEnabled = false;
                        this._btnSignAndUpload.IsEnabled = false;
                        this._btnUpload.Render(writer);
                        this._btnSignAndUpload.Render(writer);
                    }

                    // Passes the regenerated hidden list to the client-side SetDocuments, matching
                    // the confirm path's script but without ProgressCancel.
                    writer.Write("<script language=\"javascript\">SetDocuments($('#' + parentElement + 'hdnFileList').val());</script>");
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Event fired upon complete of update files process.
        /// </summary>
        protected override ActionResult UpdateFilesInternal(FormCollection frmData)
        {
            // Captured at the start and later assigned to the client variable otherMessage, which
            // is set before SignFiles is called.
            String otherMessage = GetOtherMessage();
            // Hash calculation is switched off once the files are updated.
            Model.CalculateHashes.Value = false;

            RefreshDocument(String.Empty);
            if (_hdnCalculateHashes == null)
            {
                InitializeCalculateHashesElement();
            }

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._hdnCalculateHashes.Render(writer);
                // Requires UploadOnly to hold a value. When it is false, the document file ids go
                // into SignatureInput and the client's SignFiles runs against that hidden field;
                // when it is true, Upload is called directly.
                if (!Model.UploadOnly.Value.Value)
                {
                    Model.SignatureInput.Value = GetDocumentFileIds();
                    if (_hdnSignatureInput == null)
                    {
                        InitializeSignatureInputElement();
                    }

                    this._hdnSignatureInput.Render(writer);
                    writer.Write("<script language=\"javascript\">otherMessage = '" + HttpUtility.JavaScriptStringEncode(otherMessage) + "';SignFiles(parentElement + 'hdnSignatureInput');</script>");
                }
                else
                {
                    writer.Write("<script language=\"javascript\">Upload();</script>");
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult SelectFileInternal(FormCollection frmData)
        {
            // Commas are removed from the posted argument before RefreshDocument, so "7," is
            // passed as "7".
            RefreshDocument(frmData["Post_Back_Arguments_Hidden"].Replace(",", String.Empty));

            // When RefreshDocument leaves no single document, the first listed document is used,
            // or a new empty DocumentModel if the list is empty.
            if (Model.SingleDocument.Value == null)
            {
                if (Model.DocumentList.Value.ChildNodesCount > 0)
                {
                    Model.SingleDocument.Value = Model.DocumentList.Value[0].Value;
                }
                else
                {
                    Model.SingleDocument.Value = new DocumentModel();
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult SelectACertificateInternal(FormCollection frmData)
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Signature perspectives check document availability before showing the
                // certificate row. All other perspectives show it directly.
                if (Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignature
                    || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureInclude
                    || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureMessagesInclude
                    || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignature
                    || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignatureInclude)
                {
                    // Collects every document id. Each document must have an Id value, because
                    // .Value is read on the nullable.
                    CustomListDataContract<Int64> docs = new CustomListDataContract<Int64>();
                    MessageType type = MessageType.Info;
                    String text = null;

                    foreach (DocumentModelValueNode doc in Model.DocumentList.Value)
                    {
                        docs.Add(doc.Value.Id.Value.Value);
                    }

                    // On true, the script disables the buttons, shows the certificate row and
                    // focuses it. On false, the returned message type and text go to the panel and
                    // the row stays hidden.
                    if (DocHelper.DocumentsAvailableWithMessage(docs, out type, out text, false, false))
                    {
                        writer.Write("<script language=\"javascript\">ToggleButtons(false);ToggleRow(parentElement + 'trSelectCertificateRow', true);FocusSelectCertificate();</script>");
                    }
                    else
                    {
                        AddMessageToPanel(type, text);
                    }
                }
                else
                {
                    writer.Write("<script language=\"javascript\">ToggleButtons(false);ToggleRow(parentElement + 'trSelectCertificateRow', true);FocusSelectCertificate();</script>");
                }
            }

            return new EmptyResult();
        }
    }
}
