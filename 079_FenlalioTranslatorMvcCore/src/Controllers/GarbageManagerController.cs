/*
 * Exports sentences flagged as potential garbage for one language as an Excel file, and deletes
 * the sentences listed in an uploaded .xlsx in two calls to the core service.
 * DownloadGarbageInternal requests the export and writes the messages panel followed by a redirect
 * to the stored file. OpenModalDialogConfirmationInternal reads the uploaded file from the popup
 * model and stores its id in Model.FileId. It then asks the service for a count without deletion
 * and opens a confirmation dialog when the count is positive.
 * OnGarbageManagerAttachmentUploadedInternal closes that dialog and repeats the call with deletion
 * enabled, reusing Model.FileId, so it depends on the confirmation step having run first.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Mvc.Helpers;
    using Fenlalio.Translator.Services.Contracts.Core;
    using System;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public class GarbageManagerController : Fenlalio.Translator.Mvc.Core.Controllers.Generated.GarbageManagerControllerGenerated
    {
        public override void InitializeLanguageElement()
        {
            base.InitializeLanguageElement();
            // The localized "All" sentence becomes the label of the selector's default first
            // option, with "All" passed as the default text.
            this._selLanguage.DefaultFirstOptionText = GetGlobalSentenceValue("Global.Actions.All", "All");
        }

        public override void InitializeScopeElement()
        {
            base.InitializeScopeElement();
            // The scope selector gets the same "All" first-option label as the language selector.
            this._selScope.DefaultFirstOptionText = GetGlobalSentenceValue("Global.Actions.All", "All");
        }

        protected override ActionResult DownloadGarbageInternal()
        {
            // With no language selected, no request is sent, no message is added, and an empty
            // result is returned.
            if (this.Model.SelectedLanguageId.HasValue)
            {
                using (CoreServiceClient client = new CoreServiceClient())
                {
                    // When no scope is selected, ScopeId stays null. A missing MasterLanguageId
                    // setting converts to 0, and a non-numeric one throws FormatException.
                    SentenceGroupExportRequestMessage request = new SentenceGroupExportRequestMessage(CurrentUserContext) { LanguageId = this.Model.SelectedLanguageId.Value.Value, ScopeId = (this.Model.SelectedScopeId.Value == null) ? (long?)null : this.Model.SelectedScopeId.Value.Value, MasterLanguageId = Convert.ToInt64(ConfigurationManager.AppSettings["MasterLanguageId"]), Format = "Excel", ReturnPotentialGarbageOnly = true };

                    SentenceGroupExportResponseMessage response = client.SentenceGroupExport(request);

                    if (response.Success)
                    {

                        // The info message is added and the panel is initialized here because it
                        // is rendered into the same writer, ahead of the redirect to the exported
                        // file.
                        AddMessageToPanel(MessageType.Info, response.InfoMessage);
                        InitializeMessagesPanel();
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            this._messagesPanel.Render(writer);
                            WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(response.DocId), true);
                        }
                    }
                    else
                    {
                        // A failed export produces a warning only when the service returned text;
                        // otherwise the user sees nothing.
                        if (!String.IsNullOrEmpty(response.InfoMessage))
                        {
                            AddMessageToPanel(MessageType.Warning, response.InfoMessage);
                        }
                    }
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult OpenModalDialogConfirmationInternal()
        {

            string fileExtension = string.Empty;

            bool fileExist = false;

            // Only the two uploader model types are handled. Any other model leaves fileExtension
            // empty, which leads to the validation error below.
            MVCInstanceModelBase popupModel = GetModelInstance(OpenModalDialogConfirmationpopupModelKey);

            if (popupModel is DocumentUploaderModel)
            {
                DocumentUploaderModel model = (DocumentUploaderModel)popupModel;

                this.Model.FileId.Value = model.FileId;

                // For example, "Report.XLSX" gives ".XLSX", which becomes "xlsx"; a name with no
                // extension gives an empty string.
                fileExtension = (Path.GetExtension(model.SingleFilePath) ?? string.Empty).TrimStart('.').ToLowerInvariant();
            }
            else if (popupModel is DocumentAlternateUploadModel)
            {
                DocumentAlternateUploadModel model = (DocumentAlternateUploadModel)popupModel;

                // Only the first uploaded document is used; an empty Documents collection makes
                // First throw.
                this.Model.FileId.Value = model.Documents.Value.First().Value.FileId;

                fileExtension = (Path.GetExtension(model.Documents.Value.First().Value.Name) ?? string.Empty).TrimStart('.').ToLowerInvariant();
            }

            // The comparison is exact, so "xls" or "xlsm" files are rejected.
            if (!fileExtension.Equals("xlsx"))
            {
                AddMessageToPanel(MessageType.Error, TranslatorSentences.CoreMessages.SentenceGroupImportFileValidation.Value);
            }
            else
            {
                using (CoreServiceClient client = new CoreServiceClient())
                {
                    // With CheckToDeleteSentences false, this call is used only for the
                    // NumberSentecesToDelete count it returns.
                    GarbageRemovalFromImportedFileRequestMessage removalRequest = new GarbageRemovalFromImportedFileRequestMessage(CurrentUserContext) { FileID = this.Model.FileId.Value, Format = "Excel", CheckToDeleteSentences = false };
                    GarbageRemovalFromImportedFileResponseMessage removalResponse = client.GarbageRemovalFromImportedFile(removalRequest);
                    if (removalResponse.NumberSentecesToDelete > 0)
                    {
                        fileExist = true;
                        // The count is kept on the model for the confirmation dialog step.
                        this.Model.NumberSentecesToDelete.Value = removalResponse.NumberSentecesToDelete;


                    }
                }
                if (fileExist)
                {
                    // The dialog element is built before rendering. The trigger's ModalDialogId
                    // must match the id used by CloseModalDialogConfirmationDeleteSentences.
                    this.InitializeConfirmationDeleteSentencesElement();
                    MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger() { ModalDialogId = "mdboxConfirmationDeleteSentences", WrapWithScriptTags = true };
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        this._mdboxConfirmationDeleteSentences.Render(writer);
                        trigger.Render(writer);
                    }

                }
                else
                {
                    // A count of zero means no dialog is opened and only a warning is shown.
                    AddMessageToPanel(MessageType.Warning, TranslatorSentences.CoreMessages.SentenceDeleteWarnig.Value);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult OnGarbageManagerAttachmentUploadedInternal()
        {
            bool success = false;
            var format = "Excel";

            // The close script is written before the service call, so the dialog closes whether or
            // not the deletion succeeds.
            CloseModalDialogConfirmationDeleteSentences();

            using (CoreServiceClient client = new CoreServiceClient())
            {
                // This uses the FileId stored during confirmation, this time with
                // CheckToDeleteSentences true.
                GarbageRemovalFromImportedFileRequestMessage request = new GarbageRemovalFromImportedFileRequestMessage(CurrentUserContext) { FileID = this.Model.FileId.Value, Format = format, CheckToDeleteSentences = true };
                GarbageRemovalFromImportedFileResponseMessage response = client.GarbageRemovalFromImportedFile(request);

                // A null response is treated as a failure and shows the error message.
                if ((response != null) && response.Success)
                {
                    success = true;

                }
            }
            if (success)
            {
                AddMessageToPanel(MessageType.Info, TranslatorSentences.CoreMessages.SentenceLoadToDelete.Value);
            }
            else
            {
                AddMessageToPanel(MessageType.Error, TranslatorSentences.CoreMessages.SentenceDeleteError.Value);
            }
            return new EmptyResult();

        }

        private void CloseModalDialogConfirmationDeleteSentences()
        {
            // The dialog field is set only by InitializeConfirmationDeleteSentencesElement, so it
            // may be null here. It is initialized so that CreateCloseModalDialogTrigger has an
            // instance to work on.
            if (this._mdboxConfirmationDeleteSentences == null)
            {
                this.InitializeConfirmationDeleteSentencesElement();
            }
            MVCViewElementCloseModalDialogBoxTrigger trigger = this._mdboxConfirmationDeleteSentences.CreateCloseModalDialogTrigger();
            trigger.ModalDialogId = "mdboxConfirmationDeleteSentences";
            trigger.WrapWithScriptTags = true;

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {

                // Renders the close script for the dialog under the name
                // "ClosemdboxConfirmationDeleteSentences".
                trigger.Render(_mdboxConfirmationDeleteSentences, writer, "ClosemdboxConfirmationDeleteSentences");
            }

        }
    }
}
