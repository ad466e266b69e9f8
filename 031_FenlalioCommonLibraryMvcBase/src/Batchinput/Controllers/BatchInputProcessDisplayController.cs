/*
 * Extends a generated controller with actions that run a batch input through the batch input
 * service and let the user download its file. Both run actions share one private method. It
 * converts the bound model into a request message, optionally adds the parameters entered in a
 * popup, and calls the service. When the service reports an exported file, that file is registered
 * as a temporary document owned by the current user, and the page is redirected to its retrieval
 * URL. After the run, an informational message is added to the panel. The download action first
 * checks that the document is available and shows the checker's message instead of redirecting
 * when it is not.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers
{
    public class BatchInputProcessDisplayController : BatchInputProcessDisplayControllerGenerated
    {
        #region Methods

        /// <summary>
        /// Runs a batch input and shows a message when it has finished.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RunBatchInputInternal()
        {
            return RunBatchInput(false);
        }

        /// <summary>
        /// Performs the same run as the plain action, but the request also carries the parameters
        /// held by the popup model.
        /// </summary>
        protected override ActionResult RunBatchInputWithParametersInternal()
        {
            return RunBatchInput(true);
        }

        /// <summary>
        /// Handles the triggering the download action.
        /// </summary>
        protected override System.Web.Mvc.ActionResult DownloadFileInternal()
        {
            MessageType messageType;
            string messageText;

            // When the availability helper returns false, the message type and text it returns
            // through its out parameters are shown in the panel instead of a redirect.
            if (DocHelper.DocumentAvailableWithMessage(Model.BatchInputProcess.Value.BatchInputFileId.Value, null, out messageType, out messageText))
            {
                using (var htmlWriter = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(htmlWriter,
                        ArchiveHelper.GetRetrieveFileURL(Model.BatchInputProcess.Value.BatchInputFileId.Value.Value),
                        true);
                }
            }
            else
            {
                AddMessageToPanel(messageType, messageText);
            }

            // Output goes through the HTML writer or the message panel, so the action itself
            // returns an empty result.
            return new EmptyResult();
        }

        #endregion Methods

        #region private methods

        /// <summary>
        /// Shared by both run actions. withParameteres selects whether the popup's parameters are
        /// added to the request.
        /// </summary>
        private ActionResult RunBatchInput(bool withParameteres)
        {
            string exportedFileId = null;
            string exportedFileName = null;

            using (BatchinputServiceClient client = new BatchinputServiceClient())
            {
                RunBatchInputRequestMessage message = new RunBatchInputRequestMessage(this.CurrentUserContext);

                message.BatchInputProcess = BatchinputModelsAdapter.Transform(this.Model.BatchInputProcess.Value);

                if (withParameteres)
                {
                    // Both the list contract and its Items collection are created here before any
                    // parameters are added.
                    message.Parameters = new CustomListDataContract<BatchInputProcessParameterDataContract>();
                    message.Parameters.Items = new Collections.CustomList<BatchInputProcessParameterDataContract>();

                    // The popup model is fetched by its key. Each parameter's value is transformed
                    // into a data contract and added in the order the model lists them.
                    BatchInputProcessParameterInputModel modelParameters = GetModelInstance<BatchInputProcessParameterInputModel>(RunBatchInputWithParametersPopupModelKey);

                    foreach (var parameter in modelParameters.Parameters.Value)
                    {
                        message.Parameters.Items.Add(BatchinputModelsAdapter.Transform(parameter.Value));
                    }

                }

                RunBatchInputResponseMessage response = client.RunBatchInput(message);

                exportedFileId = response.ExportedFileId;
                exportedFileName = response.ExportedFileName;
            }
            
            // A redirect is attempted only when the service returned both an id and a name;
            // otherwise only the finished message is shown.
            if (exportedFileId != null && exportedFileName != null)
            {
                CustomListDataContract<OwnerDataContract> ownerss = new CustomListDataContract<OwnerDataContract>();
                // The temporary document's single owner is the current user, identified by user
                // code with owner type "User".
                ownerss.Add(new OwnerDataContract { Code = CurrentUserContext.GetUserCode(), OwnerType = "User"});

                long? tempFileId;

                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    // The exported file is registered under the id and name the batch service
                    // returned, with a file size of zero.
                    CreateTempDocumentRequestMessage request = new CreateTempDocumentRequestMessage(CurrentUserContext);
                    request.FileName = exportedFileName;
                    request.FileId = exportedFileId;
                    request.FileSize = 0;
                    request.Owners = ownerss;
                    CreateTempDocumentResponseMessage response = client.CreateTempDocument(request);
                    tempFileId = response.DocumentID;
                        
                }
                
                // If the documents service returns no id, no redirect is written, but the finished
                // message still follows.
                if(tempFileId.HasValue)
                {
                    using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                    {
                        WriteRedirectToUrl(htmlWriter,
                            ArchiveHelper.GetRetrieveFileURL(tempFileId.Value),
                            true);
                    }

                }
            }

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                // The success message is added whether or not a redirect to an exported file was
                // written.
                AddMessageToPanel(MessageType.Info, CommonLibrarySentences.BatchInputMessages.BatchInputProcessFinishedSuccessfully.Value);
            }
            return new EmptyResult();
        }
        #endregion

    }
}
