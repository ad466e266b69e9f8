/*
 * Handles the actions of the batch input process edit screen: save, save and return, download of
 * the attached file, and taking in an uploaded file. Both save actions go through
 * SaveBatchInputProcess, which validates and persists the model and then shows a success message.
 * Output is written as HTML through a writer from CreateHtmlTextWriter, so each action returns an
 * EmptyResult. An upload copies the first document's id, name and description into the model and
 * re-renders only the rows that show them.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers
{
    public class BatchInputProcessEditController : BatchInputProcessEditControllerGenerated
    {
		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			SaveBatchInputProcess();

			return new EmptyResult();
		}

		/// <summary>
		/// The redirect to the process management index is written only when the save succeeded;
		/// after a failed validation nothing is written and the user stays on the page.
		/// </summary>
		protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			if (SaveBatchInputProcess())
			{
                using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(htmlTextWriter, "BatchInput", "BatchInputProcessManagement", "Index", null, false);
                }
			}

			return new EmptyResult();
		}

        protected override ActionResult DownloadFileInternal()
        {
            MessageType type = MessageType.Info;

            string message = null;
            // The helper reports availability and fills type and message through the out
            // parameters; those values are only used for the panel message when the document is
            // not available.
            if (MvcBase.Helpers.DocHelper.DocumentAvailableWithMessage(Model.BatchInputProcess.Value.BatchInputFileId.Value, null, out type, out message))
            {
                var htmlTextWriter = CreateHtmlTextWriter();

                try
                {
                    // The second Value unwraps the nullable file id into the plain value that the
                    // archive URL builder takes.
                    WriteRedirectToUrl(htmlTextWriter, ArchiveHelper.GetRetrieveFileURL(Model.BatchInputProcess.Value.BatchInputFileId.Value.Value), _newpage: false);
                }
                finally
                {
                    if(htmlTextWriter != null)
                    {
                        htmlTextWriter.Dispose();
                    }
                }
            }
            else
            {
                AddMessageToPanel(type, message);
            }

            return new EmptyResult();
        }

		protected override ActionResult UploadedBatchInputFileInternal()
        {
            MVCInstanceModelBase modelInstance = GetModelInstance(UploadedBatchInputFilepopupModelKey);
            // Any popup model that is not a DocumentUploaderModel is cast to
            // DocumentAlternateUploadModel, and that cast throws if it is neither type. In both
            // branches First() throws when the document list is empty.
            if(modelInstance is DocumentUploaderModel)
            {
                var documentUploaderModel = (DocumentUploaderModel)modelInstance;
                var file = documentUploaderModel.DocumentList.Value.First().Value;

                Model.BatchInputProcess.Value.BatchInputFileId.Value = file.Id.Value;
                Model.BatchInputFile.Value.Name.Value = file.Name.Value;
                Model.BatchInputFile.Value.Description.Value = file.Description.Value;
            }
            else
            {
                var documentAlternateUploadModel = (DocumentAlternateUploadModel)modelInstance;
                var file = documentAlternateUploadModel.Documents.Value.First().Value;

                Model.BatchInputProcess.Value.BatchInputFileId.Value = file.Id.Value;
                Model.BatchInputFile.Value.Name.Value = file.Name.Value;
                Model.BatchInputFile.Value.Description.Value = file.Description.Value;
            }
            // These rows are re-initialized after the model changes so that the rendered rows show
            // the new file name and description.
            InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileNameRowElement();
            InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationFileDescriptionRowElement();

            InitializeUploadedGenElement();

            // Only the two file rows and the uploaded marker are rendered, which updates that part
            // of the page in place.
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                WriteRow(htmlTextWriter, _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileNameRow);
                WriteRow(htmlTextWriter, _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrFileDescriptionRow);
                _spnUploadedGen.Render(htmlTextWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Returns false without adding a success message when validation fails, and persists
        /// nothing in that case.
        /// </summary>
        bool SaveBatchInputProcess()
		{
			var validated = Model.BatchInputProcess.Validate(null);
			if (validated)
			{
				Model.BatchInputProcess.Value.Persist();

                AddMessageToPanel(MessageType.Info, CommonLibrarySentences.BatchInputMessages.CreateBatchInputProcessSuccess.Value);
                return true;
            }

            return false;
		}

        /// <summary>
        /// Runs after the screen elements are set up and fills the model's required attributes.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            Model.FillRequiredModelAttributes();
        }
    }
}
