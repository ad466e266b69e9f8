/*
 * Drives the message editor's question import and export, and sizes the body editor for replies.
 * The questions table's options menu gets an export link, which posts back by Ajax, and an import
 * link, which opens a warning dialog. Import runs in steps. ConfirmImportInternal opens an upload
 * popup whose callback URL targets the ImportQuestions action. ImportQuestionsInternal keeps the
 * first Excel file and passes its ID to CheckImportFileInternal through Model.ImportFileID. That
 * method emits script naming either the import element or, after a delay, the check element again;
 * ImportFileInternal then sends the file to the messages service and redraws the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.STS;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
    /// <summary>
    /// The Messages Edit controller class.
    /// </summary>
   
    public partial class MessageEditController : MessageEditControllerGenerated
    {
        /// <summary>
        /// Initializes the Table Questions in Row1 Options Element.
        /// </summary>
        public override void InitializeTableQuestionsRow1OptionsElement()
        {
            base.InitializeTableQuestionsRow1OptionsElement();

            if (_cmTableQuestionsRow1Options != null)
            {
                _cmTableQuestionsRow1Options.ButtonTitle = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.Options;
            } 
            // These three styles right-align the menu and set its button and item container
            // classes.
            _cmTableQuestionsRow1Options.CssClass = "ContextMenu ContextMenuRightAligned";
            _cmTableQuestionsRow1Options.MenuButtonCssClass = "ContextMenuButton_2";
            _cmTableQuestionsRow1Options.MenuContentCssClass = "CleanContextMenuItemsContainer_2";

            // Clearing drops any links the base initialization placed in the menu, so the menu
            // ends up holding only export and then import, in that order.
            _cmTableQuestionsRow1Options.Links.Clear();

            MVCViewLink btnExportQuestions = new MVCViewLink();
            btnExportQuestions.Id = "ExportLink";
            btnExportQuestions.Text = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.Export;

            // Export posts back by Ajax to the ExportQuestions action of this same area and
            // controller. The form is blocked while the request runs, so the user cannot submit it
            // again meanwhile.
            btnExportQuestions.OnClick.Add(new MVCViewElementPostBackTrigger
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                ActionName = "ExportQuestions",
                BlockForm = true,
                UseAjax = true

            });
            // The export link is passed with the action key "MessageEdit.ExportQuestions" before
            // it joins the menu, so anything that call sets on the link is already in place when
            // the menu is built.
            GetServiceActionConfiguration(new List<string> { "MessageEdit.ExportQuestions" }, btnExportQuestions);
            _cmTableQuestionsRow1Options.Links.Add(btnExportQuestions);

            MVCViewLink btnImportQuestions = new MVCViewLink();
            btnImportQuestions.Id = "ImportLink";
            btnImportQuestions.Text = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.Import;
            // Import makes no server call from the link itself; it only opens the client-side
            // dialog with this id.
            btnImportQuestions.OnClick.Add(new MVCViewElementOpenModalDialogBoxTrigger { ModalDialogId = "mdboxImportWarningDialog" });
            _cmTableQuestionsRow1Options.Links.Add(btnImportQuestions);

        }

      
        /// <summary>
        /// Performs the business logic required to confirm import messageQuestions.
        /// </summary>
        /// <param name="frmData">The data coming from the form.</param>
        /// <returns>The controller action result.</returns>
        protected override ActionResult ConfirmImportInternal(FormCollection frmData)
        {
            // This button is never added to the page; it only serves as the host element the popup
            // trigger renders against, with the controller attached.
            MVCViewElement javascriptControl = new MVCViewButton { Controller = this };
            // The popup is the DocumentAlternateUpload SingleInclude view. When it finishes, it
            // calls back to the ImportQuestions action of this message editor, using the current
            // model key.
            MVCViewElementOpenPopupViewTrigger importMessageQuestionsPopup = new MVCViewElementOpenPopupViewTrigger
            {
                AreaName = "Documents",
                ControllerName = "DocumentAlternateUpload",
                ActionName = "SingleInclude",
                PopupWidth = 750,
                PopupHeight = 550,
                ShowScrollBars = true,
                PopupResizable = true,
                Arguments = new MVCViewArgumentCollection(new[]
                       {
                            new MVCViewArgument()
                            {
                                // Asking for temporary storage matches the TempFileExists check
                                // that CheckImportFileInternal later makes on the uploaded file's
                                // ID.
                                Name = "StorageType", 
                                Value = new StringValueWrapper("Temp")
                            }
                        }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Messages", "MessageEdit", "ImportQuestions")
            };

            // The trigger's rendered output is wrapped in a script element so that the browser
            // runs it and opens the popup when the response arrives.
            HtmlTextWriter writer = CreateHtmlTextWriter();
            try
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                importMessageQuestionsPopup.Render(javascriptControl, writer);
                writer.Write("</script>");
            }
            finally
            {
                // The writer is disposed in finally, so it is released even if rendering the
                // trigger throws.
                if (writer != null)
                {
                    ((IDisposable)writer).Dispose();
                }
            }

            // EmptyResult adds no view of its own; the script written above is all this action
            // produces.
            return new EmptyResult();
        }

        protected override ActionResult ExportQuestionsInternal(FormCollection frmData)
        {
            // The service client sits in a using block, so it is disposed once the export call and
            // any redirect are done.
            using (Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient svc = new Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient())
            {
               
                Fenlalio.CommonLibrary.Services.Contracts.Messages.ExportMessageQuestionsRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Messages.ExportMessageQuestionsRequestMessage(CurrentUserContext);
             
                // The adapter converts the editor's message model into the contract form the
                // service expects. User, company and language are taken from the current user
                // context.
                request.Message = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.Message.Value);
                request.UserCode = UserContext.CurrentUserContext.UserCode;
                request.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                request.LanguageCode = UserContext.CurrentUserContext.CurrentLanguage;

                Fenlalio.CommonLibrary.Services.Contracts.Messages.ExportMessageQuestionsResponseMessage response = svc.ExportMessageQuestions(request);

                // A redirect is written only when there is a response, its error text is empty and
                // it reports success. In every other case the action writes nothing and simply
                // returns.
                if (response != null)
                {
                    if (response.ErrorMessage == null || response.ErrorMessage.Length == 0)
                    {
                        if (response.FinishedSuccessfully)
                        {
                            AlneDex.Archive.Client.ClientArchive clientArchive = new AlneDex.Archive.Client.ClientArchive();
                            // The exported file's ID and name are turned into a public archive
                            // URI. An empty result means nothing is sent to the browser.
                            String docURL = clientArchive.RetrievePublicFileURI(response.ExportedFileId, response.ExportedFileName);
                            if (!String.IsNullOrEmpty(docURL))
                            {
                                using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
                                {                           
                                    writer.Write("window.location.assign('" + docURL + "');</script>");
                                     // The same URI is also handed to WriteRedirectToUrl, so the
                                     // browser is sent to the exported file.
                                     WriteRedirectToUrl(writer, docURL, true, false, false);
                                }
                            }
                        }
                    }
                }
            }

            return new EmptyResult();
        }
        protected override ActionResult ImportQuestionsInternal()
        {
            bool isValidFile = false;

            DocumentUploaderModel documentUploaderModel = null;
            DocumentAlternateUploadModel documentAlternateUploadModel = null;

            // The popup model is looked up by ImportQuestionsPopupModelKey and may be either of
            // the two uploader model types; each type gets its own block below.
            MVCInstanceModelBase model = this.GetModelInstance<MVCInstanceModelBase>(ImportQuestionsPopupModelKey);
            if (model is DocumentUploaderModel)
            {
                documentUploaderModel = (DocumentUploaderModel)model;
            }

            if (model is DocumentAlternateUploadModel)
            {
                documentAlternateUploadModel = (DocumentAlternateUploadModel)model;
            }

            // File IDs from both document lists go into one list, and hasError is shared as well.
            // A wrong extension anywhere therefore makes isValidFile false, even when other files
            // in the upload are valid.
            CustomListDataContract<string> fileIDs = new CustomListDataContract<string>();
            bool hasError = false;

            if (documentUploaderModel != null && documentUploaderModel.DocumentList.HasValue)
            {
                foreach (DocumentModelValueNode documentModelValue in documentUploaderModel.DocumentList.Value)
                {
                    // Only .xls and .xlsx names pass. Files with any other extension set the error
                    // flag instead of adding their ID.
                    if (IsValidFileExtension(documentModelValue.Value.Name.Value))
                    {
                        fileIDs.Add(documentModelValue.Value.FileId.Value);
                    }
                    else
                    {
                        hasError = true;
                    }
                }
                isValidFile = !hasError;
            }
            if (documentAlternateUploadModel != null && documentAlternateUploadModel.Documents.HasValue)
            {
                foreach (DocumentModelValueNode documentModelValue in documentAlternateUploadModel.Documents.Value)
                {
                    if (IsValidFileExtension(documentModelValue.Value.Name.Value))
                    {
                        fileIDs.Add(documentModelValue.Value.FileId.Value);
                    }
                    else
                    {
                        hasError = true;
                    }
                }
                isValidFile = !hasError;
            }
            // If the list is empty, the loop never runs and isValidFile becomes true with no IDs,
            // so the ID list is also checked for an entry. Only the first file is imported, even
            // when several are uploaded.
            if (isValidFile && fileIDs.Count > 0)
            {
                Model.ImportFileID.Value = fileIDs.First();
                return CheckImportFileInternal();
            }
            // This point is reached with hasError set only when some file had a wrong extension.
            // Then no file is imported, and the extension error is shown in the messages panel.
            if (hasError)
            {
                AddMessageToPanel(MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ImportErrorExt.Value);
                using (HtmlTextWriter htmlBody = CreateHtmlTextWriter())
                {
                    _messagesPanel.Render(htmlBody);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Takes the text after the last dot, in lower case. For example, "Questions.XLSX" splits
        /// into "Questions" and "XLSX" and passes as "xlsx". "report" splits into just "report" and
        /// fails, as does "data.xls.txt".
        /// </summary>
        private static bool IsValidFileExtension(String documentName)
        {
            String[] splittedFile = documentName.Split('.');
            // Split always returns at least one element, so the length test holds, and the last
            // element is the extension, or the whole name when there is no dot.
            return splittedFile.Length > 0 && (splittedFile[splittedFile.Length - 1].ToLower().Equals("xls") || splittedFile[splittedFile.Length - 1].ToLower().Equals("xlsx"));
        }

        protected override ActionResult CheckImportFileInternal()
        {
            AlneDex.Archive.Client.ClientArchive client = new AlneDex.Archive.Client.ClientArchive();
            // Checks whether the file named by Model.ImportFileID is already in temporary archive
            // storage for the current user and company.
            var result = client.TempFileExists(Model.ImportFileID.Value, CurrentUserContext.GetUserCode(), CurrentUserContext.GetCompanyCode());

            // Both hidden elements must be initialized before their ClientId values are put into
            // the script below.
            InitializeCallCheckImportFileElement();
            InitializeCallImportFileElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter()) 
            {
                if (result)
                {
                    // The file is present, so the script passes the import element's client id to
                    // UseArchiveFile to go on with the import.
                    writer.Write("<script language=\"javascript\">UseArchiveFile('" + _hdnCallImportFile.ClientId + "');</script>");

                }
                else
                {
                    // The file is not there yet, so the script calls WaitForFileInArchive with the
                    // check element's id after the UploadWaitTime setting, in milliseconds as
                    // setTimeout reads it. For example, "2000" gives
                    // setTimeout('WaitForFileInArchive("id",true)', 2000).
                    writer.Write("<script language=\"javascript\">setTimeout('WaitForFileInArchive(\"" + _hdnCallCheckImportFile.ClientId + "\",true)', " + System.Configuration.ConfigurationManager.AppSettings["UploadWaitTime"] + ");</script>");
                }

            }

            return new EmptyResult();
        }
        protected override ActionResult ImportFileInternal()
        {
            // The service takes a list of IDs, but only the single file chosen earlier is sent.
            CustomListDataContract<string> importedFileIds = new CustomListDataContract<string>();
            importedFileIds.Add(Model.ImportFileID.Value);

            using (Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient svc = new Fenlalio.CommonLibrary.Services.Contracts.Messages.MessagesServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Messages.ImportMessageQuestionsRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Messages.ImportMessageQuestionsRequestMessage(CurrentUserContext);
                Fenlalio.CommonLibrary.Services.Contracts.Messages.ImportMessageQuestionsResponseMessage response = null;

                request.ImportedFileIds = importedFileIds;
                request.Message = Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.Message.Value);
                request.UserCode = UserContext.CurrentUserContext.UserCode;
                request.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                request.LanguageCode = UserContext.CurrentUserContext.CurrentLanguage;
                response = svc.ImportMessageQuestions(request);
                // Three outcomes are handled. A null response gets the general import error. A
                // failed response gets the service's error text, or the general error when that
                // text is empty. Success updates the model and redraws the table.
                if (response == null)
                {
                    AddMessageToPanel(MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ImportGeneralError.Value);
                }
                else if (!response.FinishedSuccessfully)
                {
                    if (response.ErrorMessage != null && response.ErrorMessage.Length > 0)
                    {
                        AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                    }
                    else
                    {
                        AddMessageToPanel(MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ImportGeneralError.Value);
                    }
                }
                else
                {
                    // Transform is given the model's question list together with the questions the
                    // service returns, so the table rebuilt next reflects the import.
                    Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessagesModelsAdapter.Transform(Model.Message.Value.Questions.Value, response.Message.Questions);
                    AddMessageToPanel(MessageType.Success, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ImportSuccess.Value);
                    // The table is reinitialized after the model is updated so that it renders the
                    // imported questions before being written out.
                    InitializeTableQuestionsElement();
                    using (HtmlTextWriter htmlBody = CreateHtmlTextWriter())
                    {
                        _tblTableQuestions.Render(htmlBody);
                    }
                }
            }

            return new EmptyResult();
        }






		/// <summary>
		/// Static, so it is filled once when the type is first initialized and is shared by every
		/// controller instance.
		/// </summary>
		public static Dictionary<string, string> translatorValues = SelectCertificateHelper.GetBaseCertificateTranslatorValues();



        /// <summary>
		/// Initializes the Message Body Element.
		/// </summary>
		public override void InitializeMessageBodyElement()
        {
            // The base setup runs first. Only replies then get a larger body limit; other messages
            // keep whatever limit the base setup set.
            base.InitializeMessageBodyElement();
            if (isReply())
            {
                UpdateRichTextMessageMaxLength();
            }
        }

        private void UpdateRichTextMessageMaxLength()
        {
            // The limit changes only when the editor exists and the message has a non-empty body.
            // Otherwise the base value stays.
            if (_rtxaMessageBody != null && Model.Message.Value != null &&
                Model.Message.Value.MessageBody.HasValue && Model.Message.Value.MessageBody.Value.Length > 0)
            {
              
                int messageBodyLength = getInnerTextLengthFromHTML(Model.Message.Value.MessageBody.Value);
                // The limit is the visible text length of the existing body plus 3000. For
                // example, "<p>Hello</p>" has 12 characters, 7 of them tags, which gives 5 + 3000
                // = 3005.
                _rtxaMessageBody.MaxLength = messageBodyLength + 3000;
            }
        }

        private int getInnerTextLengthFromHTML(String input)
        {
            String stringToCheck = input;

            // Matches opening, closing and self-closing tags, with quoted or unquoted attribute
            // values. Singleline lets a quoted value run across line breaks. Text between tags,
            // including entities such as &amp;, is counted as written and not decoded.
            Regex regexpTag = new Regex(@"</?\w+((\s+\w+(\s*=\s*(?:"".*?""|'.*?'|[^'"">\s]+))?)+\s*|\s*)/?>",
                RegexOptions.Singleline);

            // Matched tag lengths are summed and subtracted from the full length, so what is left
            // counts only the characters outside tags.
            MatchCollection collection = regexpTag.Matches(stringToCheck);

            int length = 0;
            foreach (Match match in collection)
            {
                length += match.Length;
            }

            int innerTextLength = stringToCheck.Length - length;
            return innerTextLength;
        }

        private bool isReply()
        {
            // Returns true only when the message's reply flag is present and holds true; a missing
            // or empty flag counts as not a reply.
            if (Model.Message != null && Model.Message.Value.isReply.HasValue)
            {
                bool? retVal = Model.Message.Value.isReply.Value;
                if (retVal.HasValue)
                {
                    return Model.Message.Value.isReply.Value.Value;
                }
            }
            return false;
        }

    }
}
