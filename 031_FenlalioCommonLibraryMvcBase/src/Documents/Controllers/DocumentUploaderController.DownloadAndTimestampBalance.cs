/*
 * Serves signed-document work in the uploader: downloading an archived document, checking the
 * timestamp balance before signing, and creating or updating the parent message's signed copy. A
 * download first checks availability through DocHelper and either writes a redirect to the archive
 * URL or posts the helper's message to the panel. The timestamp check sends the parent identifier
 * and a document count to the Tsaproxy service. From the reply it either jumps to certificate
 * selection, renders a confirm dialog that posts back to that action, or renders an error dialog.
 * PrepareMessage and UpdateMessage both cast Model.ParentModel to MessageEditModel and copy
 * service replies back into it through MessagesModelsAdapter.
 */
using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// The result is always an EmptyResult: when the document is available the redirect to the
        /// archive URL is written straight into the response, otherwise only the panel message is
        /// added.
        /// </summary>
        protected override ActionResult DownloadDocumentInternal()
        {
            if (CheckAvailability(DownloadDocumentDocumentId.Value))
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    base.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadDocumentDocumentId.Value));
                }
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Wraps a single id in a one-item list so both download and list checks share the same
        /// availability logic.
        /// </summary>
        private bool CheckAvailability(long docId)
        {
            var list = new CustomListDataContract<long>();
            list.Add(docId);
            return CheckAvailability(list);
        }
        /// <summary>
        /// Returns true only when DocHelper reports every listed document available; otherwise the
        /// message type and text it returns are shown on the panel and false is returned.
        /// </summary>
        private bool CheckAvailability(CustomListDataContract<long> list)
        {
            bool result = false;
            Fenlalio.CommonLibrary.Messages.MessageType type;
            string msg;
            if (DocHelper.DocumentsAvailableWithMessage(list, out type, out msg))
            {
                result = true;
            }
            else
            {
                AddMessageToPanel(type, msg);
            }
            return result;
        }

        /// <summary>
        /// The posted form data is not read; the check runs entirely from the current Model.
        /// </summary>
        protected override ActionResult CheckTimestampBalanceInternal(FormCollection frmData)
        {
            return CheckTimestampBalance();
        }
        private ActionResult CheckTimestampBalance()
        {
            DocumentTimestampBalanceObjectDataContract dataContract = new DocumentTimestampBalanceObjectDataContract();
            dataContract.UniqueIdentifiers = new CustomListDataContract<string>();
            dataContract.ParentUniqueIdentifier = Model.ParentUniqueIdentifier.Value;

            // Signature perspectives count only the selected documents, the rest count the whole
            // list; for example 3 selected out of 5 listed in SingleSignature sends 3.
            if (Model.CurrentPerspective==DocumentUploaderPerspectiveEnum.MultiSignature ||
                Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiSignatureInclude ||
                Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignature ||
                Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleSignatureInclude)
            {
                dataContract.NumberOfDocuments = Model.DocumentsSelected.Value.ChildNodesCount ;
            }
            else
            {
                dataContract.NumberOfDocuments = Model.DocumentList.Value.ChildNodesCount;
            }

            


            // Stays null when the service returns no response or no Result, which leaves the
            // defaults below in force.
            TimestampBalanceResultDataContract result = null;

            using (var srv = new TsaproxyServiceClient())
            {
                GetTimestampBalanceRequestMessage request = new GetTimestampBalanceRequestMessage(CurrentUserContext);
                request.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.TimestampBalanceObject = dataContract;

                GetTimestampBalanceResponseMessage response = srv.GetTimestampBalance(request);
                if (response != null && response.Result != null)
                {
                    result = response.Result;
                }
            }

            // With no result these defaults apply: canAction is false and resultType is Unknown,
            // so the error dialog is shown without a buy link. ProviderName is cleared first so a
            // value from an earlier call does not linger.
            bool canAction = false;
            TimestampBalanceResultTypeDataContract resultType = TimestampBalanceResultTypeDataContract.Unknown;
            var providerName = string.Empty;
            Model.ProviderName.Value = string.Empty;
            if (result != null)
            {
                canAction = result.CanExecuteAction;
                providerName = result.ProviderName;
                Model.ProviderName.Value = result.TSAProviderName;
                resultType = result.ResultType;
                var necessary = result.TimestampsNecessary;
                var owned = result.TimestampsOwned;
                Model.TimestampBalanceMessage.Value = result.Message;
            }
            string contAction = "SelectACertificate";

            // A missing certificate is handled before canAction is looked at: control passes
            // straight to SelectACertificate and no dialog is rendered.
            if (resultType == TimestampBalanceResultTypeDataContract.CertificateNotFound)
                { 
                CallAction(AreaName, ControllerName, contAction, ModelKey.Value); 
                return new EmptyResult();
            }
            MVCViewElementOpenModalDialogBoxTrigger modalDialog = null;

            if (canAction)
            {

                // This id must match the one in the close trigger added below, so the confirm
                // button closes the same dialog it lives in.
                modalDialog = new MVCViewElementOpenModalDialogBoxTrigger()
                {
                    ModalDialogId = "mdboxTimestampBalanceDialog",
                    WrapWithScriptTags = true
                };

                InitializeTimestampBalanceDialogContentElement();
                InitializeTimestampBalanceDialogConfirmElement();

                // The triggers run in the order they are added: first an Ajax post of the form to
                // SelectACertificate, with the form blocked meanwhile, then the dialog is closed.
                _btnTimestampBalanceDialogConfirm.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = contAction,
                    UseAjax = true,
                    BlockForm = true
                });
                _btnTimestampBalanceDialogConfirm.OnClick.Add(new MVCViewElementCloseModalDialogBoxTrigger()
                {
                    WrapWithScriptTags = false,
                    NoPopUp = false,
                    ModalDialogId = "mdboxTimestampBalanceDialog"
                });

                // Content and button are written before the script that opens the dialog, so the
                // dialog opens with its elements already on the page.
                using (var writer = base.CreateHtmlTextWriter())
                {
                    _spnTimestampBalanceDialogContent.Render(writer);
                    _btnTimestampBalanceDialogConfirm.Render(writer);
                    modalDialog.Render(writer);

                }

            }
            else
            {
                // Stays null unless the result type calls for the buy link.
                string codesToStore = null;
                modalDialog = new MVCViewElementOpenModalDialogBoxTrigger()
                {
                    ModalDialogId = "mdboxTimestampBalanceErrorDialog",
                    WrapWithScriptTags = true
                };
                // Only OutOfService, NotEnoughTimestamps and KO add the purchase text; any other
                // type, Unknown included, shows just the service message.
                switch (resultType)
                {
                    case TimestampBalanceResultTypeDataContract.OutOfService:
                    case TimestampBalanceResultTypeDataContract.NotEnoughTimestamps:
                    case TimestampBalanceResultTypeDataContract.KO:
                        // The link target is the application path with "BusinessLine" removed, so
                        // "/BusinessLine" becomes "/", followed by the store URL with single
                        // quotes stripped because it is placed inside a single-quoted JavaScript
                        // string.
                        codesToStore = string.Format("<a href=\"javascript:void(0);\" onclick=\"javascript:window.location.href = '{0}';\">{1}</a>.",
                            (HttpContext.Request.ApplicationPath.Replace("BusinessLine", "") + MVCHelper.CreateFullUrl("FenlalioStore", null, "Store", "OfferSelection", "Index", null).Replace("'", "")), CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessageHere.Value);
                        // Appends to the service message rather than replacing it: service text,
                        // then the buy sentence, then the link.
                        Model.TimestampBalanceMessage.Value = Model.TimestampBalanceMessage.Value + CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessage.Value +  codesToStore;
                        break;
                }
                InitializeTimestampBalanceErrorDialogContentElement();
                using (var writer = base.CreateHtmlTextWriter())
                {
                    _spnTimestampBalanceErrorDialogContent.Render(writer);
                    modalDialog.Render(writer);
                }
            }

            return new EmptyResult();

        }
        /// <summary>
        /// Saves and serializes the parent message; on success the signed message becomes a
        /// document node and the file list is rebuilt for the signing step.
        /// </summary>
        private void PrepareMessage()
        {
            MessageEditModel msgModel = (MessageEditModel)Model.ParentModel;

            SaveAndSerializeMessageResponseMessage response = SaveAndSerializeMessage();
            if (response != null && response.Message != null && response.Message.SignedMessage != null)
            {
                msgModel.Message.Value = MessagesModelsAdapter.Transform(msgModel.Message.Value, response.Message);
                // The list may not exist yet on a first preparation, so it is created before the
                // node is added.
                if (!Model.DocumentList.HasValue)
                {
                    Model.DocumentList.Value = new NodeBase<DocumentModelValueNode>();
                }
                Model.DocumentList.Value.AddChildNode(new DocumentModelValueNode(msgModel.Message.Value.SignedMessage.Value));
                // Built after the node is added; the XML is UTF-8 encoded and then base64 encoded.
                Model.FileList.Value = Convert.ToBase64String(Encoding.UTF8.GetBytes(GenerateXML()));
            }
            else
            {
                // Thrown when the response, its message or the signed message is missing; the
                // model's document list and file list are left unchanged in that case.
                throw new NullReferenceException("Document for Signature was not created.");
            }

        }
        /// <summary>
        /// Reloads the message by id and marks it signed using its most recent signature, then
        /// saves it and copies the saved version back into the model.
        /// </summary>
        private void UpdateMessage()
        {
            MessageEditModel msgModel = (MessageEditModel)Model.ParentModel;
            using (var messagesService = new MessagesServiceClient())
            {
                var req = new MessageGetByIdRequestMessage(CurrentUserContext);
                req.Id = msgModel.Message.Value.Id.Value.Value;

                var res = messagesService.MessageGetById(req);
                msgModel.Message.Value = MessagesModelsAdapter.Transform(msgModel.Message.Value, res.QueryResult);

                // Takes the last signature, at index ChildNodesCount - 1, so the signed message
                // must already hold at least one signature.
                var sigModel = msgModel.Message.Value.SignedMessage.Value.Signatures.Value[msgModel.Message.Value.SignedMessage.Value.Signatures.Value.ChildNodesCount - 1].Value;
                msgModel.Message.Value.isSigned.Value = true;
                msgModel.Message.Value.SignedMessageKey.Value = sigModel.FileId.Value;
                msgModel.Message.Value.SignedMessageFilename.Value = sigModel.Name.Value;

                // The current user is recorded as both sender and signer, under the current
                // company code.
                SaveMessageRequestMessage request = new SaveMessageRequestMessage(CurrentUserContext);
                request.Message = MessagesModelsAdapter.Transform(msgModel.Message.Value);
                request.SentByCompanyCode = CurrentUserContext.GetCompanyCode();
                request.SentByUserCode = CurrentUserContext.GetUserCode();
                request.SignedByUserCode = CurrentUserContext.GetUserCode();


                SaveMessageResponseMessage response = messagesService.SaveMessage(request);
                // The model takes the saved message so later views show what the service stored.
                msgModel.Message.Value = MessagesModelsAdapter.Transform(msgModel.Message.Value, response.Message);
            }

            // Success is flagged only when the error list is null or empty; if any document
            // failed, the flag is left as it was.
            if (Model.DocumentsWithError.Value == null || Model.DocumentsWithError.Value.ChildNodesCount <= 0)
            {
                msgModel.MessageSignedSuccessfully.Value = true;
            }

        }

        

    }
}
