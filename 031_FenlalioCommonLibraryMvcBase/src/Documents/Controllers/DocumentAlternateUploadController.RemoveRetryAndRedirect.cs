/*
 * Handles the remove, retry, browser-check, go-back and redirect actions of the alternate document
 * uploader, all working on the shared Model that holds two document lists, Documents and
 * DocumentsToProcess. Remove and retry look up a file by name in both lists, change them, and
 * answer the client with a small JSON object; retry also logs an event. The browser check either
 * renders the uploader markup or falls back to one of two redirects, and calls the uploader
 * redirect with a null form so that it writes a script redirect instead of an HTTP one. Go-back
 * reads the Documents list and the original perspective to choose between closing a popup,
 * redirecting to company configuration and calling a configured callback action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// Controller for <see cref="Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode"/>.
    /// </summary>
    public partial class DocumentAlternateUploadController : DocumentAlternateUploadControllerGenerated
    {

        #region Public/Internal Methods

        /// <summary>
        /// Removes the named file from both lists, so it is gone whether it is still waiting or
        /// already processed. Only the first node whose name matches is removed from each list, so
        /// a second file with the same name stays. Nothing fails when the name is not found, and
        /// the JSON reply is the same either way.
        /// </summary>
        protected override ActionResult RemoveDocumentInternal()
        {
            var documentToProcessNode = this.Model.DocumentsToProcess.Value.FirstOrDefault(dvn => dvn.Value.Name.Value.Equals(RemoveDocumentFileName));
            if (documentToProcessNode != null && documentToProcessNode.Value != null)
                this.Model.DocumentsToProcess.Remove(documentToProcessNode.Value);

            var documentNode = this.Model.Documents.Value.FirstOrDefault(dvn => dvn.Value.Name.Value.Equals(RemoveDocumentFileName));
            if (documentNode != null && documentNode.Value != null)
                this.Model.Documents.Remove(documentNode.Value);

            // The client gets the requested name back with the description "deleted", whether or
            // not anything was actually removed.
            var jsonResult = new ViewDataUploadFilesResult()
            {
                name = RemoveDocumentFileName,
                description = "deleted"
            };

            // AllowGet lets the JSON be returned to GET requests, which MVC otherwise refuses.
            return this.Json(jsonResult, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Moves the named file from Documents back into DocumentsToProcess so it is handled again.
        /// Any entry with that name already waiting in DocumentsToProcess is dropped first, after
        /// its file id and details are kept for the log entry.
        /// </summary>
        protected override ActionResult RetryDocumentInternal()
        {
            // FE and logDetail stay empty when the file is not in DocumentsToProcess, and the log
            // entry is still written with those empty values.
            var FE = string.Empty;
            var logDetail = string.Empty;
            var startAction = "Retry Document";
            var documentToProcessNode = this.Model.DocumentsToProcess.Value.FirstOrDefault(dvn => dvn.Value.Name.Value.Equals(RetryDocumentFileName));
            if (documentToProcessNode != null && documentToProcessNode.Value != null)
            {
                FE = documentToProcessNode.Value.FileId.Value;
                // The placeholders appear out of order in the text: {2} is the size and {1} the
                // name. For example, a file "a.pdf" of size 300 with id "x" gives "File Uploaded
                // to FE: x, FileSize: 300, FileName: a.pdf".
                logDetail = string.Format("File Uploaded to FE: {0}, FileSize: {2}, FileName: {1}", FE, documentToProcessNode.Value.Name.Value, documentToProcessNode.Value.Size.Value);
            }
            // Removing this entry before the Documents lookup means that a name present in both
            // lists ends with one entry in DocumentsToProcess, the one moved from Documents, not
            // two.
            if (documentToProcessNode != null && documentToProcessNode.Value != null)
                this.Model.DocumentsToProcess.Remove(documentToProcessNode.Value);

            // The variable is reused for the Documents lookup. The found node's value is removed
            // from Documents, and the node itself is then added as a child of DocumentsToProcess.
            documentToProcessNode = this.Model.Documents.Value.FirstOrDefault(dvn => dvn.Value.Name.Value.Equals(RetryDocumentFileName));
            if (documentToProcessNode != null && documentToProcessNode.Value != null)
            {
                this.Model.Documents.Remove(documentToProcessNode.Value);
                this.Model.DocumentsToProcess.Value.AddChildNode(documentToProcessNode);
            }

            // The response reports RetryDocumentFileName, so the client receives the name of
            // the retried file.
            var jsonResult = new ViewDataUploadFilesResult()
            {
                name = RetryDocumentFileName,
                description = "retry"
            };

            // The event is logged as Success under the Documents.DocumentUpload.UploadFE key,
            // whether or not either lookup found the file.
            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "Documents.DocumentUpload.UploadFE", FE
                                , "Fenlalio.CommonLibrary.Entities.Documents.Document", BTResultDataContract.Success, startAction
                                , null, null, logDetail, string.Empty);

            return this.Json(jsonResult, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Validates the client browser and sets the Model's ClientHasOldIE.Value.
        /// </summary>
        protected override ActionResult ValidateClientBrowserInternal()
        {
            this.Model.ClientHasOldIE.Value = ValidateClientBrowserIsOldeIE;

            // An old-IE client is sent away from this uploader: a FromJava value that is false or
            // unset goes to the standard uploader, and true goes to the old alternate uploader.
            if (this.Model.ClientHasOldIE.Value.Value)
            {
                if (!this.Model.FromJava.Value.GetValueOrDefault(false))
                {
                    // Passing null as the form makes the redirect method write a script redirect
                    // into the response rather than return an HTTP redirect.
                    return this.RedirectToDocumentUploaderInternal(null);
                }
                else
                {
                    return this.RedirectToDocumentOldAlternateUploaderInternal(null);
                }
            }
            else
            {
                // For other browsers the uploader div is built and rendered straight into the
                // response writer. EmptyResult is returned because the markup is already written.
                InitializeUploaderDivElement();


                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this._divUploaderDiv.Render(writer);
                }

                return new EmptyResult();

            }

        }

        /// <summary>
        /// Goes back to calling page, by closing the popup or redirecting to url or invoking parent action (zoom in).
        /// </summary>
        protected override ActionResult GoBackInternal()
        {
            bool hasFilesToUpload = false;
            string messageValue = string.Empty;

            if (this.Model.Documents.Value.Any())
            {
                // In single-file perspectives the first document is copied into FileId and
                // FileUploading. Only the first is used, even when Documents holds more.
                if (Model.OriginalPerspective.Value.Equals(DocumentAlternateUploadPerspectiveEnum.SingleInclude.ToString())
                    || Model.OriginalPerspective.Value.Equals(DocumentAlternateUploadPerspectiveEnum.SingleFileUploader.ToString()))
                {
                    Model.FileId.Value = this.Model.Documents.Value.FirstOrDefault().Value.FileId;
                    Model.FileUploading.Value = this.Model.Documents.Value.FirstOrDefault().Value.Name.Value;
                    //Dev notes: FileUploading has validations based on Model.Documents! Do not change order...
                }

                hasFilesToUpload = true;
            }

            // The success text is read every time, but it is shown only in the
            // company-configuration branch and only when Documents was not empty.
            messageValue = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;


            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {

                // The order of checks matters: a popup closes whatever its perspective, so a
                // SingleFileUploader shown as a popup never reaches the company-configuration
                // redirect.
                if (this.Model.DisplayViewAsPopup.Value.GetValueOrDefault(false))
                {
                    return this.Close();
                }
                else if (Model.OriginalPerspective.Value.Equals(DocumentAlternateUploadPerspectiveEnum.MultipleFileUploader.ToString())
                    || Model.OriginalPerspective.Value.Equals(DocumentAlternateUploadPerspectiveEnum.SingleFileUploader.ToString()))
                {
                    if (hasFilesToUpload)
                    {
                        this.Messages.Add(new MVCViewMessage() { MessageType = MessageType.Information, Text = messageValue });
                    }

                    // The redirect to the company configuration index is written even when no
                    // files were uploaded; only the message depends on hasFilesToUpload.
                    this.WriteRedirectToAction(writer, "Marketplace", "Companies", "CompanyConfiguration", "Index", null, false);

                }
                else if (!string.IsNullOrEmpty(this.Model.UploadedFileCallbackParameters.AreaName)
                    && !string.IsNullOrEmpty(this.Model.UploadedFileCallbackParameters.ControllerName)
                    && !string.IsNullOrEmpty(this.Model.UploadedFileCallbackParameters.ActionName))
                {
                    // A parent call needs both CallInParent and a non-empty ParentModelKey. If
                    // either is missing, the action is called directly instead.
                    if (this.Model.UploadedFileCallbackParameters.CallInParent
                        && !string.IsNullOrEmpty(this.Model.UploadedFileCallbackParameters.ParentModelKey))
                    {
                        this.CallParentAction(this.Model.UploadedFileCallbackParameters.AreaName,
                                                this.Model.UploadedFileCallbackParameters.ControllerName,
                                                this.Model.UploadedFileCallbackParameters.ActionName,
                                                this.Model.UploadedFileCallbackParameters.ParentModelKey
                                                );
                    }
                    else
                    {
                        this.CallAction(this.Model.UploadedFileCallbackParameters.AreaName,
                                                   this.Model.UploadedFileCallbackParameters.ControllerName,
                                                   this.Model.UploadedFileCallbackParameters.ActionName);
                    }
                }
            }

            // When no branch applies, nothing is written and the empty result simply ends the
            // request.
            return new EmptyResult();
        }

        /// <summary>
        /// Redirects to document uploader
        /// </summary>
        protected override ActionResult RedirectToDocumentUploaderInternal(FormCollection frmData)
        {
            Dictionary<string, object> routeValues = null;

            routeValues = new Dictionary<string, object>();

            // The owner code and owner type lists are passed only when they have at least one
            // child, so an empty list is left out of the route values.
            if (this.Model.CustomOwnerCodes.HasValue && this.Model.CustomOwnerCodes.Value.ChildNodesCount > 0)
            {
                routeValues.Add("CustomOwnerCodes", this.Model.CustomOwnerCodes.GetWritableValue());
            }

            if (this.Model.CustomOwnerTypes.HasValue && this.Model.CustomOwnerTypes.Value.ChildNodesCount > 0)
            {
                routeValues.Add("CustomOwnerTypes", this.Model.CustomOwnerTypes.GetWritableValue());
            }

            // SignatureType, StorageType and FileTypesToFilter are always added, even when empty.
            // The nullable flags below are added only when they hold a value.
            routeValues.Add("SignatureType", this.Model.SignatureType.Value);

            routeValues.Add("StorageType", this.Model.StorageType.Value);

            if (this.Model.HideXML.HasValue && this.Model.HideXML.Value.HasValue)
            {
                routeValues.Add("HideXML", this.Model.HideXML.Value.Value);
            }

            if (this.Model.SaveToCompanyDocs.HasValue && this.Model.SaveToCompanyDocs.Value.HasValue)
            {
                routeValues.Add("SaveToCompanyDocs", this.Model.SaveToCompanyDocs.Value.Value);
            }

            routeValues.Add("FileTypesToFilter", this.Model.FileTypesToFilter.Value);


            if (this.Model.IsAsync != null && this.Model.IsAsync.HasValue && this.Model.IsAsync.Value.HasValue)
            {
                routeValues.Add("IsAsync", this.Model.IsAsync.Value.Value);
            }


            if (this.Model.DisplayViewAsPopup != null && this.Model.DisplayViewAsPopup.HasValue && this.Model.DisplayViewAsPopup.Value.HasValue)
            {
                // DisplayViewAsPopup is carried under the key asPopupView, not under its property
                // name.
                routeValues.Add("asPopupView", this.Model.DisplayViewAsPopup.Value.Value);
            }

            if (this.Model.CallBackUrl != null && this.Model.CallBackUrl.HasValue)
            {
                routeValues.Add("CallBackUrl", this.Model.CallBackUrl.Value);
            }

            if (this.Model.ParentUniqueIdentifier != null && this.Model.ParentUniqueIdentifier.HasValue)
            {
                routeValues.Add("ParentUniqueIdentifier", this.Model.ParentUniqueIdentifier.Value);
            }

            if (this.Model.CheckTimestampBalance != null && this.Model.CheckTimestampBalance.HasValue)
            {
                routeValues.Add("CheckTimestampBalance", this.Model.CheckTimestampBalance.Value);
            }

            if (this.Model.Market != null && this.Model.Market.HasValue)
            {
                routeValues.Add("Market", this.Model.Market.Value);
            }







            string action;
            // The perspective name doubles as the target action name, except for
            // MultipleFileUploader, which maps to Index. For example, SingleFileUploader redirects
            // to DocumentUploader/SingleFileUploader.
            if (this.Model.OriginalPerspective.Value.Equals(DocumentAlternateUploadPerspectiveEnum.MultipleFileUploader.ToString()))
            {
                action = "Index";
            }
            else
            {
                action = this.Model.OriginalPerspective.Value;
            }

            // A non-null form returns an HTTP redirect. A null form, as passed by the browser
            // check, takes the script path instead.
            if (frmData != null)
            {
                //Perform a simple redirect(Post-Redirect-Get pattern, avoids unwanted duplicated posts)
                return RedirectToAction("Documents", "DocumentUploader", action, routeValues);
            }
            else
            {
                // The URL is built from the same area, controller, action and route values as the
                // HTTP branch, so both paths reach the same target.
                var url = MVCHelper.CreateUrl(null, "Documents", "DocumentUploader", action, routeValues, false, null);

                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    // The URL is concatenated into a script call to RedirectToUrl, with true as
                    // its second argument, and written into the response.
                    writer.Write("<script language=\"javascript\">RedirectToUrl('" + url + "', true);</script>");
                }

            }
            // Only the script branch reaches this line, and by then the response already holds the
            // redirect script.
            return new EmptyResult();
        }

        #endregion

    }
}
