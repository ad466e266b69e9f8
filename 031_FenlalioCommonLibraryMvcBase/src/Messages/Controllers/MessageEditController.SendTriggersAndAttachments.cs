/*
 * This partial controller changes how the send buttons behave and handles a message's attachments.
 * When the model's CheckTimestampBalance flag is set, each send and sign-and-send button has its
 * click handler replaced by an AJAX postback to a balance-check action. The attachment actions
 * call MessagesServiceClient to add or remove documents. On success they replace
 * Model.MessageAttachments with the list the service returns, set Model.IsSaved, and re-render the
 * attachment table through RefreshAttachmentsInternal. On failure they post the error to the
 * message panel and leave the model as it was.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
    public partial class MessageEditController : Generated.MessageEditControllerGenerated
    {
        public override void InitializeSendElement()
        {
            base.InitializeSendElement();
            // The flag is read through two Value levels with no null check, so it must already
            // hold a value when the button is initialized.
            if (Model.CheckTimestampBalance.Value.Value)
            {
                // The handlers set by the base call are cleared first, so the balance-check
                // postback replaces them rather than firing next to them.
                _btnSend.OnClick.Clear(); 
                // BypassFormSubmit false sends the form data with the AJAX postback to the
                // CheckTimestampBalance action on this same area and controller.
                _btnSend.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "CheckTimestampBalance", UseAjax = true, BlockForm = true });
            }
        }

        /// <summary>
        /// Unlike the other overrides in this file, this one replaces the click handler in both
        /// branches, so the base trigger never survives here.
        /// </summary>
        public override void InitializeMButtonsCell1ToolBarPlaceHolderSendElement()
        {
            base.InitializeMButtonsCell1ToolBarPlaceHolderSendElement();
            if (Model.CheckTimestampBalance.Value.Value)
            {
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend.OnClick.Clear();
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "CheckTimestampBalance", UseAjax = true, BlockForm = true });
             
            }
            else
            {
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend.OnClick.Clear();
                // When no balance check is needed, the toolbar button runs script that clicks the
                // element with id btnSend, so both send buttons share one click path.
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend.OnClick.Add(new MVCViewElementJavascriptTrigger() { Javascript = "$('#btnSend').click()", WrapWithScriptTags = false });
            }
        }


        public override void InitializeSignAndSendElement()
        {
            base.InitializeSignAndSendElement();
            if (Model.CheckTimestampBalance.Value.Value)
            {
                _btnSignAndSend.OnClick.Clear();
                // Same replacement as for the send button, but aimed at the sign-and-send variant
                // of the balance-check action.
                _btnSignAndSend.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "CheckTimestampBalanceSignAndSend", UseAjax = true, BlockForm = true });
            }
        }
        /// <summary>
        /// There is no else branch, so when the flag is false the toolbar button keeps whatever
        /// trigger the base call set.
        /// </summary>
        public override void InitializeMButtonsCell1ToolBarPlaceHolderSignAndSendElement()
         {
             base.InitializeMButtonsCell1ToolBarPlaceHolderSignAndSendElement();
             if (Model.CheckTimestampBalance.Value.Value)
             {
                 _trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend.OnClick.Clear();
                 _trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "CheckTimestampBalanceSignAndSend", UseAjax = true, BlockForm = true });
             }
         }
     
        /// <summary>
        /// Every path returns an EmptyResult; any visible output is the table HTML that
        /// RefreshAttachmentsInternal renders to its writer.
        /// </summary>
        public ActionResult AttachAttachments(string popupModelKey)
        {
            DocumentUploaderModel popupModel_DocumentUploaderModel = null;
            DocumentAlternateUploadModel popupModel_DocumentAlternateUploadModel = null;
            MVCInstanceModelBase popupModel = GetModelInstance<MVCInstanceModelBase>(popupModelKey);
            // At most one of the two typed references is filled, depending on which upload model
            // the popup key resolves to.
            if (popupModel is DocumentUploaderModel)
            {
                popupModel_DocumentUploaderModel = (Documents.Models.DocumentUploaderModel)popupModel;
            }
            if (popupModel is DocumentAlternateUploadModel)
            {
                popupModel_DocumentAlternateUploadModel = (Documents.Models.DocumentAlternateUploadModel)popupModel;
            }
            // Ensures an empty attachment tree exists before the service call, so later reads find
            // a value even when nothing is added.
            if (!Model.MessageAttachments.HasValue)
            {
                Model.MessageAttachments.Value = new MvcLib.TreeModel.NodeBase<DocumentModelValueNode>();
            }

            // Attachments are only changed for unsent messages; a null isSent counts as false
            // through GetValueOrDefault.
            if (!Model.Message.Value.isSent.Value.GetValueOrDefault())
            {
                if (popupModel_DocumentUploaderModel != null)
                {
                    // For an uploader model with zero documents no request is sent and control
                    // falls through to the final EmptyResult without re-rendering the table.
                    if (popupModel_DocumentUploaderModel.DocumentList.Value.ChildNodesCount > 0)
                    {
                        using (MessagesServiceClient svcQueryModels = new MessagesServiceClient())
                        {
                            AddMessageAttachmentsRequestMessage messageRequest = new AddMessageAttachmentsRequestMessage(this.CurrentUserContext);

                            messageRequest.Message = Model.Message.Value.Id.Value.Value;
                            messageRequest.Attachments = new CustomListDataContract<DocumentDataContract>();
                            // Every add and remove request in this file sets this flag to true.
                            messageRequest.NeedToCheckMessageState = true;
                            foreach (var item in popupModel_DocumentUploaderModel.DocumentList.Value)
                            {
                                // Each document goes through GetDocument with clone true, so the
                                // popup's own node is left untouched and the sent copy is owned
                                // only by this message.
                                messageRequest.Attachments.Add(DocumentsModelsAdapter.Transform(GetDocument(item, true)));
                            }
                            AddMessageAttachmentsResponseMessage response = svcQueryModels.AddMessageAttachments(messageRequest);
                            if (!response.Success)
                            {
                                AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                                return new EmptyResult();
                            }
                            else
                            {
                                // The local list is rebuilt from the server's response rather than
                                // appended to, so after two uploads of 1 and 2 files the model
                                // holds whatever the service reports, normally 3.
                                Model.MessageAttachments.Value = DocumentsModelsAdapter.Transform(null, response.MessageAttachments);
                                Model.IsSaved.Value = true;
                            }
                        }
                        // Re-rendering happens only after a successful call; the failure branch
                        // has already returned.
                        return RefreshAttachmentsInternal();
                    }
                }
                else
                {
                    using (MessagesServiceClient svcQueryModels = new MessagesServiceClient())
                    {
                        AddMessageAttachmentsRequestMessage messageRequest = new AddMessageAttachmentsRequestMessage(this.CurrentUserContext);

                        messageRequest.Message = Model.Message.Value.Id.Value.Value;
                        messageRequest.Attachments = new CustomListDataContract<DocumentDataContract>();
                        messageRequest.NeedToCheckMessageState = true;
                        // This branch runs whenever the popup is not a DocumentUploaderModel, and
                        // it iterates the alternate model's Documents list instead.
                        foreach (var item in popupModel_DocumentAlternateUploadModel.Documents.Value)
                        {
                            messageRequest.Attachments.Add(DocumentsModelsAdapter.Transform(GetDocument(item, true)));
                        }
                        AddMessageAttachmentsResponseMessage response = svcQueryModels.AddMessageAttachments(messageRequest);
                        if (!response.Success)
                        {
                            AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                            return new EmptyResult();
                        }
                        else
                        {
                            Model.MessageAttachments.Value = DocumentsModelsAdapter.Transform(null, response.MessageAttachments);
                            Model.IsSaved.Value = true;
                        }
                    }
                    return RefreshAttachmentsInternal();
                }
            }

            return new EmptyResult();
        }
        /// <summary>
        /// With clone true the method works on Clone(true) and empties its Owners, so the message
        /// ends up as the sole owner. With clone false it mutates the node's own document and
        /// appends the owner to any existing ones.
        /// </summary>
        private DocumentModel GetDocument(DocumentModelValueNode document, bool clone)
        {
            DocumentModel _document = null;
            if (clone)
            {
                _document = document.Value.Clone(true);
                _document.Owners.Value.ClearChildNodes();
            }
            else
            {
                _document = document.Value;
            }
            // Links the document to the message by its numeric Id, while the owner record uses the
            // separate MessageUniqueIdentifier.
            _document.MessageAttachmentsId.Value = Model.Message.Value.Id.Value.Value;

            OwnerModel owner = new OwnerModel();

            owner.Code.Value = Model.MessageUniqueIdentifier.Value;
            // The owner type string must match what the documents side expects for message-owned
            // documents.
            owner.OwnerType.Value = "Message";
            _document.Owners.Value.AddChildNode(new OwnerModelValueNode(owner));

            return _document;
        }

        protected override ActionResult RemoveFileInternal()
        {
            if (RemoveFileDocumentId != null)
            {
                // SingleOrDefault throws if two attachments share the id, and returns null when
                // none matches, in which case no service call is made.
                DocumentModelValueNode document = Model.MessageAttachments.Value.SingleOrDefault(item => item.Value.Id.Value.Value == RemoveFileDocumentId.Value);
                if (document != null)
                {
                    using (MessagesServiceClient svcQueryModels = new MessagesServiceClient())
                    {
                        RemoveMessageAttachmentsRequestMessage messageRequest = new RemoveMessageAttachmentsRequestMessage(this.CurrentUserContext);

                        messageRequest.Message = Model.Message.Value.Id.Value.Value;
                        messageRequest.Attachments = new CustomListDataContract<DocumentDataContract>();
                        // The stored document is sent as is, without going through GetDocument, so
                        // its owners and link fields are not altered.
                        messageRequest.Attachments.Add(DocumentsModelsAdapter.Transform(document.Value));
                        messageRequest.NeedToCheckMessageState = true;
                        RemoveMessageAttachmentsResponseMessage response = svcQueryModels.RemoveMessageAttachments(messageRequest);
                        if (!response.Success)
                        {
                            AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                            return new EmptyResult();
                        }
                        else
                        {
                            // As with adding, the attachment list is replaced by the service's
                            // reply so the table reflects the server state.
                            Model.MessageAttachments.Value = DocumentsModelsAdapter.Transform(null, response.MessageAttachments);
                            Model.IsSaved.Value = true;
                        }
                    }
                    return RefreshAttachmentsInternal();
                }
            }

            // Reached when no id was posted or the id is not among the current attachments.
            return new EmptyResult();
        }

        protected override ActionResult RefreshAttachmentsInternal()
        {
            // The table element is rebuilt from the current Model.MessageAttachments before
            // rendering; rendering without this would show the list as it stood before the change.
            InitializeAttachmentTableElement();
            using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The table HTML goes to the writer from CreateHtmlTextWriter, and the writer is
                // disposed once the table has been rendered.
                _tblAttachmentTable.Render(writer);
            }
            return new EmptyResult();
        }

        protected override ActionResult DownloadFileInternal()
        {
            MessageType docMsgType;
            string docOutputMessage;
            // The helper decides availability and supplies the panel message type and text used
            // when the document cannot be downloaded.
            if (DocHelper.DocumentAvailableWithMessage(DownloadFileDocumentId, null, out docMsgType, out docOutputMessage))
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    // On success the client is sent a redirect to the archive retrieval URL for
                    // the document id rather than receiving the file in this response.
                    WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value, false, false, null));
                }
            }
            else
            {
                AddMessageToPanel(docMsgType, docOutputMessage);
            }
            return new EmptyResult();
        }
    }
}
