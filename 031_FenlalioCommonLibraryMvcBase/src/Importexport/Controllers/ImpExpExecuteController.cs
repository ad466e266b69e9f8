/*
 * Runs an import/export dialog. A file arrives through a separate uploader model, is checked as an
 * Excel file against the archive service, and its worksheet names are offered for choice; the
 * execute action then sends an import or export request to the import/export service.
 * Model.FileId, FileName, FileLocation and WorksheetList2import are shared state: UploadedFile
 * sets them, ChangeUploadedFile clears them, and the import request reads FileName from them.
 * InitializeElements has to point the uploader back at UploadedFile before any upload can reach
 * it. Most posted actions write the re-rendered main container straight into the response and
 * return an empty result.
 */
using ImportExportMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.ImportExportMessages;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers
{
    public class ImpExpExecuteController : Generated.ImpExpExecuteControllerGenerated
	{
        /// <summary>
        /// Sets the uploader's callback route to area "ImportExport", controller "ImpExpExecute",
        /// action "UploadedFile". With UploadedCallbackCallInParent set, a finished upload posts
        /// back to this controller instead of the uploader's own. The base initialization runs only
        /// after these values are in place.
        /// </summary>
        public override void InitializeElements()
        {         
            Model.UploadedCallbackAreaName.Value = "ImportExport";
            Model.UploadedCallbackControllerName.Value = "ImpExpExecute";
            Model.UploadedCallbackActionName.Value = "UploadedFile";
            Model.UploadedCallbackCallInParent.Value = true;

            // Passes this model's key to the uploader so that its callback can find this same
            // model instance again.
            Model.UploadedCallbackParentModelKey.Value = ModelKey.Value;

            base.InitializeElements();
        }

		protected override ActionResult ImportInternal()
        {
            return base.ImportInternal();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UploadedFile()
        {
            // The runtime type of the uploader model decides which document shape is read: a
            // single document, or a collection in the else branch.
            var uploaderModel = GetModelInstance(Model.UploaderModelKey.Value);

            if (uploaderModel is DocumentUploaderModel)
            {
                var uploaderModelDocSingle = (DocumentUploaderModel)uploaderModel;

                // Passes only when the document exists, FileId, Name and KeyLocation all have
                // values, and ExcelHelper accepts the file. The archive URL for that check comes
                // from the WSArchiveURL app setting. Because && short-circuits, each .Value is
                // read only after its HasValue check succeeds.
                if(uploaderModelDocSingle.SingleDocument.HasValue && uploaderModelDocSingle.SingleDocument.Value.FileId.HasValue && 
                    uploaderModelDocSingle.SingleDocument.Value.Name.HasValue && uploaderModelDocSingle.SingleDocument.Value.KeyLocation.HasValue
                    && ExcelHelper.IsValidExcelFile(uploaderModelDocSingle.SingleDocument.Value.FileId.Value, 
                    uploaderModelDocSingle.SingleDocument.Value.Name.Value,
                    uploaderModelDocSingle.SingleDocument.Value.KeyLocation.Value, ConfigurationManager.AppSettings["WSArchiveURL"]))
                {
                    // The file details are copied into this model first, because the uploader's
                    // Name is cleared just below and the import request later reads FileName from
                    // here.
                    Model.FileId.Value = uploaderModelDocSingle.SingleDocument.Value.FileId.Value;
                    Model.FileName.Value = uploaderModelDocSingle.SingleDocument.Value.Name.Value;
                    Model.FileLocation.Value = uploaderModelDocSingle.SingleDocument.Value.KeyLocation.Value;

                    // Only Name and Description are cleared on the uploader's document. FileId and
                    // KeyLocation stay, since ExecuteInternal reads them from the uploader again.
                    uploaderModelDocSingle.SingleDocument.Value.Name.Value = null;
                    uploaderModelDocSingle.SingleDocument.Value.Description.Value = null;

                    // Worksheet names are fetched from the archive for the current user code and
                    // company code.
                    var worksheetList = ExcelHelper.GetWorkSheetListFromArchive(Model.FileId.Value, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);

                    // A new node replaces any earlier list, so uploading again does not add to the
                    // sheets of the previous file. Each name becomes one child node, in the order
                    // returned.
                    Model.WorksheetList2import.Value = new NodeBase<StringValueNode>();
                    foreach (var worksheet in worksheetList)
                    {
                        Model.WorksheetList2import.Value.AddChildNode(new StringValueNode(worksheet));
                    }
                }
                else
                {
                    // On a failed check the model's file fields keep whatever they held before.
                    AddMessageToPanel(MessageType.Error, ImportExportMessages.ImpExpExecuteInvalidFileValidation.Value);
                } 
            }
            else
            {
                // Takes the same steps as the branch above, for an uploader that holds a document
                // collection. Only its first entry is read.
                var uploaderModelDoc = (DocumentAlternateUploadModel)uploaderModel;

                var doc = uploaderModelDoc.Documents.Value.First().Value;          

                if (doc != null && doc.FileId.HasValue && doc.Name.HasValue
                    && doc.KeyLocation.HasValue && ExcelHelper.IsValidExcelFile(doc.FileId.Value,
                                                                                 doc.Name.Value,
                                                                                 doc.KeyLocation.Value, ConfigurationManager.AppSettings["WSArchiveURL"]))
                {
                    Model.FileId.Value = doc.FileId.Value;
                    Model.FileName.Value = doc.Name.Value;
                    Model.FileLocation.Value = doc.KeyLocation.Value;

                    doc.Name.Value = null;
                    doc.Description.Value = null;

                    var worksheetList = ExcelHelper.GetWorkSheetListFromArchive(Model.FileId.Value, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);

                    Model.WorksheetList2import.Value = new NodeBase<StringValueNode>();
                    foreach (var worksheet in worksheetList)
                    {
                        Model.WorksheetList2import.Value.AddChildNode(new StringValueNode(worksheet));
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, ImportExportMessages.ImpExpExecuteInvalidFileValidation.Value);
                }
            }

            // The container is re-rendered on both success and failure, so the panel shows either
            // the worksheet list or the error message.
            RefreshMainContainer();

            // The HTML has already been written to the response by RefreshMainContainer, so
            // nothing more is returned.
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangeUploadedFile()
        {
            // Returns the dialog to its no-file state. The uploader model's own document is not
            // touched here.
            Model.FileId.Value = null;
            Model.FileLocation.Value = null;
            Model.FileName.Value = null;

            // Clearing the list removes the worksheet choices from the re-rendered container.
            Model.WorksheetList2import.Value = null;

            RefreshMainContainer();

            return new EmptyResult();
        }

        protected override ActionResult ExecuteInternal(FormCollection frmData)
        {
            // With no configuration selected, no service call is made and only the validation
            // message is shown.
            if (Model.SelectedConfigurationId.Value.HasValue)
            {
                if (Model.CurrentPerspective == ImpExpExecutePerspectiveEnum.Import)
                {
                    var uploaderModel = GetModelInstance(Model.UploaderModelKey.Value);

                    if (uploaderModel is DocumentUploaderModel)
                    {
                        var uploaderModelDocSingle = (DocumentUploaderModel)uploaderModel;

                        // Only the file id and a worksheet are checked here, but KeyLocation is
                        // read below without a HasValue check. After a successful upload, Name has
                        // been set to null on this document, so req.FileName is taken from
                        // Model.FileName.
                        if (uploaderModelDocSingle.SingleDocument.HasValue && uploaderModelDocSingle.SingleDocument.Value.FileId.HasValue && Model.WorksheetName.HasValue)
                        {
                            // The service client lives only for this one request and is disposed
                            // when the using block ends.
                            using (var netClient = new ImportexportServiceClient())
                            {
                                var req = new ImpExpExecuteImportRequestMessage(UserContext.CurrentUserContext);
                                req.ConfigurationId = Model.SelectedConfigurationId.Value.Value;
                                req.FileId = uploaderModelDocSingle.SingleDocument.Value.FileId.Value;
                                req.FileLocation = uploaderModelDocSingle.SingleDocument.Value.KeyLocation.Value;
                                req.FileName = Model.FileName.Value;
                                // Resolves to false when the field is unset or its inner nullable
                                // is null. For example, HasValue true with an inner null gives
                                // false.
                                req.InsertDuplicatesAsNew = Model.InsertDuplicatesAsNew.HasValue ? Model.InsertDuplicatesAsNew.Value.GetValueOrDefault() : false;
                                req.WorksheetName = Model.WorksheetName.Value;

                                var response = netClient.ImpExpExecuteImport(req);

                                // A non-empty error list keeps the dialog open and copies every
                                // error string into Model.ErrorList. An empty or null list counts
                                // as success.
                                if (response.ErrorList != null && response.ErrorList.Count > 0)
                                {
                                    Model.ErrorList.Value = new NodeBase<StringValueNode>();

                                    foreach (var e in response.ErrorList.Items)
                                    {
                                        Model.ErrorList.Value.AddChildNode(new StringValueNode(e));
                                    }

                                    AddMessageToPanel(MessageType.Error, ImportExportMessages.ImpExpExecuteImportError.Value);
                                }
                                else
                                {
                                    // On success the result of closing the modal and calling the
                                    // opener's callback is returned in place of the empty result.
                                    return CloseModalAndCallOpenerCallBackAction();
                                }
                            }
                        }
                        else
                        {
                            AddMessageToPanel(MessageType.Error, ImportExportMessages.ImpExpExecuteFileValidation.Value); 
                        }
                    }
                    else
                    {
                        // Any uploader that is not a DocumentUploaderModel is treated as the
                        // collection-based type.
                        var uploaderModelDoc = (DocumentAlternateUploadModel)uploaderModel;

                        // If the collection is empty, doc is null and the validation message is
                        // shown.
                        var doc = uploaderModelDoc.Documents.Value.Select(d => d.Value).FirstOrDefault();

                        // Here only FileId is checked before the request is built.
                        if(doc != null && doc.FileId.HasValue)
                        {
                            using (var netClient = new ImportexportServiceClient())
                            {
                                var req = new ImpExpExecuteImportRequestMessage(UserContext.CurrentUserContext);
                                req.ConfigurationId = Model.SelectedConfigurationId.Value.Value;
                                req.FileId = doc.FileId.Value;
                                req.FileLocation = doc.KeyLocation.Value;
                                req.FileName = Model.FileName.Value;
                                req.InsertDuplicatesAsNew = Model.InsertDuplicatesAsNew.HasValue ? Model.InsertDuplicatesAsNew.Value.GetValueOrDefault() : false;

                                req.WorksheetName = Model.WorksheetName.Value;

                                var response = netClient.ImpExpExecuteImport(req);

                                if (response.ErrorList != null && response.ErrorList.Count > 0)
                                {
                                    Model.ErrorList.Value = new NodeBase<StringValueNode>();

                                    foreach (var e in response.ErrorList.Items)
                                    {
                                        Model.ErrorList.Value.AddChildNode(new StringValueNode(e));
                                    }

                                    AddMessageToPanel(MessageType.Error, ImportExportMessages.ImpExpExecuteImportError.Value);
                                }
                                else
                                {                                    
                                    // This branch closes through CloseAndCallOpenerCallBackAction,
                                    // not the modal variant used for the single-document uploader.
                                    return CloseAndCallOpenerCallBackAction();
                                }
                            }
                        }
                        else
                        {
                            AddMessageToPanel(MessageType.Error, ImportExportMessages.ImpExpExecuteFileValidation.Value); 
                        }
                    }
                }
                else //EXPORT
                {
                    // Export needs no uploaded file. It sends the object id, the worksheet name
                    // and the user's export format.
                    using (var netClient = new ImportexportServiceClient())
                    {
                        var req = new ImpExpExecuteExportRequestMessage(UserContext.CurrentUserContext);
                        req.ConfigurationId = Model.SelectedConfigurationId.Value.Value;
                        req.ObjectId = Model.ObjectId.Value;
                        req.WorkSheetName = Model.WorksheetName.Value;
                        req.ExportSaveFormat = CurrentUserContext.ExportFormat;

                        var response = netClient.ImpExpExecuteExport(req);

                        if (response.ErrorList != null && response.ErrorList.Count > 0)
                        {
                            Model.ErrorList.Value = new NodeBase<StringValueNode>();

                            foreach (var e in response.ErrorList.Items)
                            {
                                Model.ErrorList.Value.AddChildNode(new StringValueNode(e));
                            }

                            // Export errors are listed in Model.ErrorList in the same way as
                            // import errors, with an export-specific message.
                            AddMessageToPanel(MessageType.Error, ImportExportMessages.ImpExpExecuteExportError.Value);
                        }
                        else
                        {
                            AddMessageToPanel(MessageType.Info, ImportExportMessages.ImpExpExecuteExportSuccess.Value);
                        }

                        // The download link is set whether or not errors were reported. When the
                        // id is zero or negative, ExportedFileUri keeps its previous value.
                        if(response.ExportedDocId > 0)
                        {
                            Model.ExportedFileUri.Value = ArchiveHelper.GetRetrieveFileURL(response.ExportedDocId);
                        }
                    }

                    // The export path re-renders the container itself so that the messages, errors
                    // and link appear in the dialog.
                    RefreshMainContainer();
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, ImportExportMessages.ImpExpExecuteConfigValidation.Value);
            }

            // Reached on validation failures, import errors and after any export.
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the main container from the current model, then renders its HTML directly into
        /// the response output. It has to run after the model changes it should show.
        /// </summary>
        private void RefreshMainContainer()
        {
            // Initialization has to come before rendering, or _tblMainContainer would show the
            // state from before this request's changes.
            InitializeMainContainerElement();

            // The writer wraps the response's output stream and is disposed once the render
            // finishes.
            using (var tHtmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainContainer.Render(tHtmlWriter);
            }
        }
	}
}
