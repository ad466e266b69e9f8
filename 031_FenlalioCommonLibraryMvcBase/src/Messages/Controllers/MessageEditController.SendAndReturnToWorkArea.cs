/*
 * Handles the send action of a message editor. It checks the sender company against the current
 * user, strips special characters from the subject and body, and blocks objection messages past
 * their due date for non-buyer senders. It then saves a draft if needed, sends the message and
 * redirects the browser back to a work area. Redirects and re-rendered fields are written through
 * a writer from CreateHtmlTextWriter, and the action returns an EmptyResult. All the helpers read
 * and change the shared Model, so the order in SendInternal matters: text is cleaned before
 * saving, and sending needs Model.IsSaved to be true.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
    public partial class MessageEditController : MessageEditControllerGenerated
    {
        /// <summary>
        /// Every early exit returns an EmptyResult, so the page is driven only by what was written
        /// or added to the message panel before returning.
        /// </summary>
        protected override ActionResult SendInternal(FormCollection frmData)
        {
            // A message whose sender company differs from the user's current company is not sent,
            // and the browser is redirected back to the current URL.
            if (!ValidateSenderCompanyCode()) //SPC-7220
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                WriteRedirectToUrl(writer, Model.CurrentUrl.Value);

                return new EmptyResult();
            }

            // When any character is removed, the cleaned fields are rendered again and sending
            // stops with an error, so a further send is needed to send the cleaned text.
            bool removedSpecialChrs = RemoveSpecialCharactersInMessage();

            if (removedSpecialChrs)
            {
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.MessagesMessages.MessageHasSpecialCharacters.Value);
                return new EmptyResult();
            }

            // The objections due-date check runs when BuyerSide is null or false, and buyer-side
            // senders skip it.
            if (!Model.BuyerSide.HasValue || Model.BuyerSide.Value != true)//SPC-4879
            {
                // Each layer of the nullable wrappers is checked before the type is compared.
                if (Model.Message.HasValue && Model.Message.Value.MessageType != null && Model.Message.Value.MessageType.HasValue && Model.Message.Value.MessageType.Value.HasValue)
                {
                    // The short-circuit && means the tendering service is called only for
                    // Objections messages.
                    if (Model.Message.Value.MessageType.Value == MessageTypeDataContract.Objections && DueDateToReceiveReportObjectionsExpired())
                    {
                        AddMessageToPanel(MessageType.Error, CommonLibrarySentences.MessagesMessages.ProcedureMessagePreliminaryReportObjectionsDateExpired.Value);
                        // isSent is reset so the model does not report this message as sent.
                        Model.Message.Value.isSent.Value = false;

                        return new EmptyResult();
                    }
                }
            }

            // An unsaved message is saved as a draft first, but only when ValidateIfCanSave allows
            // it.
            if (!Model.IsSaved.HasValue || Model.IsSaved.Value != true)
            {
                if (ValidateIfCanSave())
                {
                    SaveAsDraft();
                }
            }

            // If the draft was not saved, no send is attempted and the action ends with an empty
            // result.
            if (Model.IsSaved.Value == true)
            {
                SendMessageResponseMessage responseSendMessage = SendMessage();
                // A null response counts as a failure, the same as SentSuccessfully being false.
                if (responseSendMessage == null || responseSendMessage.SentSuccessfully == false)
                {

                    Model.Message.Value.isSent.Value = false; //SPC-8559
                    // When the response reports zero valid recipients and a predefined recipients
                    // group other than ManualSelection is set, an error is shown instead of
                    // throwing. For a null response, ?. yields null, which is not equal to 0, so
                    // that case falls through to the exception.
                    if (responseSendMessage?.NumberValidRecipients == 0 && Model.Message?.Value.MessageRecipientsGroup != null && Model.Message.Value.MessageRecipientsGroup.Value != null && Model.Message.Value.MessageRecipientsGroup.Value != MessageRecipientsGroupDataContract.ManualSelection) //SPC-6239
                    {
                        AddMessageToPanel(MessageType.Error, CommonLibrarySentences.MessagesMessages.MessageHasNoValidRecipients.Value);//SPC-6239
                        return new EmptyResult();
                    }

                    // Any other failure, including a null response, ends the request with an
                    // exception.
                    throw new NullReferenceException("Message was not Sent.");//SPC-6239
                }

                Model.Message.Value.isSent.Value = true;

                // Records a credit view action for this controller under the send action key
                // before redirecting.
                MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, "BusinessLine.Tendering.ProcedureMessage.MessageEdit.Send", "MessageEdit", "Common");

                // The success text and the message type are joined with a pipe, for example
                // "text|Information", and passed on as the Messages redirect parameter.
                return ReturnToWorkArea(string.Format("{0}|{1}", CommonLibrarySentences.MessagesMessages.MessageEditSendSuccess.Value, MessageType.Information.ToString()));//SPC-6326
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Returns true when the subject or the body held characters flagged by
        /// CheckSpecialCharactersCCE. Each flagged field is replaced by its cleaned text, and its
        /// page element is rebuilt and rendered into the response. Both fields are checked
        /// independently, so one call can clean both.
        /// </summary>
        private bool RemoveSpecialCharactersInMessage()
        {
            bool TextEdited = false;

            // A null or empty subject is skipped, and only the body is examined.
            if (Model.Message != null && Model.Message.Value != null && Model.Message.Value.Subject != null && Model.Message.Value.Subject.Value != null && Model.Message.Value.Subject.Value != "")
            {
                if (StringHelper.CheckSpecialCharactersCCE(Model.Message.Value.Subject.Value))
                {
                    string _RemovedText = StringHelper.RemoveSpecialCharactersCCE(Model.Message.Value.Subject.Value);//SPC-10620
                    Model.Message.Value.Subject.Value = _RemovedText;

                    // The element is rebuilt from the updated model before rendering, so the
                    // rendered field shows the cleaned subject.
                    this.InitializeMessageSubjectElement();
                    using (HtmlTextWriter _writer = CreateHtmlTextWriter())
                        _txtMessageSubject.Render(_writer);

                    TextEdited = true;
                }
            }

            // Same handling as the subject, applied to the message body.
            if (Model.Message != null && Model.Message.Value != null && Model.Message.Value.MessageBody != null && Model.Message.Value.MessageBody.Value != null && Model.Message.Value.MessageBody.Value != "")
            {
                if (StringHelper.CheckSpecialCharactersCCE(Model.Message.Value.MessageBody.Value))
                {
                    string _RemovedText = StringHelper.RemoveSpecialCharactersCCE(Model.Message.Value.MessageBody.Value);//SPC-10620
                    Model.Message.Value.MessageBody.Value = _RemovedText;

                    this.InitializeMessageBodyElement();
                    using (HtmlTextWriter _writer = CreateHtmlTextWriter())
                        _rtxaMessageBody.Render(_writer);

                    TextEdited = true;
                }
            }
            return TextEdited;
        }

        /// <summary>
        /// Returns false only when the message carries a sender company code that differs from the
        /// current user's company code. A null message or a message without a code passes.
        /// </summary>
        private bool ValidateSenderCompanyCode() //SPC-7220
        {
            if (Model.Message != null && Model.Message.Value.SentByCompanyCode.HasValue && Model.Message.Value.SentByCompanyCode.Value != Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fetches the contract for the message's procedure from the tendering service and returns
        /// true when its preliminary report objections due date is earlier than the current UTC
        /// time. It returns false when there is no procedure identifier or no due date. The service
        /// client is disposed by the using block.
        /// </summary>
        private bool DueDateToReceiveReportObjectionsExpired()
        {
            if (Model.Message.HasValue && Model.Message.Value.ProcedureUniqueIdentifier.HasValue)
            {
                ContractNoticeDataContract _Message = null;
                using (TenderingServiceClient service = new TenderingServiceClient())
                {
                    GetContractByRequestUniqueIdentifierRequestMessage _RequestMessage = new GetContractByRequestUniqueIdentifierRequestMessage(this.CurrentUserContext);
                    _RequestMessage.RequestUniqueIdentifier = Model.Message.Value.ProcedureUniqueIdentifier.Value;

                    GetContractByRequestUniqueIdentifierResponseMessage _Response = service.GetContractByRequestUniqueIdentifier(_RequestMessage);
                    _Message = _Response.QueryResult;

                    // The stored due date is compared with DateTime.UtcNow, not with local time.
                    if (_Message.PreliminarReportObjectionsDueDate != null && _Message.PreliminarReportObjectionsDueDate.Value < DateTime.UtcNow)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Writes a redirect chosen by the message side. On the buyer side with a buyer dossier id,
        /// it goes to the previous URL when the previous label is BuyerDossierWorkspaceDetail;
        /// otherwise it goes to BuyerWorkArea Index with the dossier id and the message. On the
        /// supplier side with an opportunity dossier id, it goes to OpportunityWorkArea Index.
        /// Anything else goes to the previous context URL.
        /// </summary>
        private ActionResult ReturnToWorkArea(string message)
        {
            using (HtmlTextWriter _writer = CreateHtmlTextWriter())
            {
                if (Model.Message.Value.MessageSide.Value == Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract.BuyerSide &&
                    !string.IsNullOrEmpty(Model.BuyerDossierUniqueIdentifier.Value))
                {
                    // Returning to the buyer dossier workspace keeps the exact previous URL, and
                    // the message text is not passed along in that case.
                    if (Model.PreviousContextLabel != null && Model.PreviousContextUrl != null && Model.PreviousContextLabel.HasValue &&
                    Model.PreviousContextUrl.HasValue && Model.PreviousContextLabel.Value.Equals("BuyerDossierWorkspaceDetail"))
                    {
                        base.WriteRedirectToUrl(_writer, Model.PreviousContextUrl.Value);
                    }
                    else
                    {
                        Dictionary<string, object> _parameters = new Dictionary<string, object>();
                        _parameters.Add("DocUniqueIdentifier", Model.BuyerDossierUniqueIdentifier.Value);
                        _parameters.Add("Messages", message);
                        base.WriteRedirectToAction(_writer, "Tendering", "BuyerWorkArea", "Index", _parameters, false);
                    }
                }
                else if (Model.Message.Value.MessageSide.Value == Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract.SupplierSide &&
                    !string.IsNullOrEmpty(Model.OpportunityDossierUniqueIdentifier.Value))
                {
                    Dictionary<string, object> _parameters = new Dictionary<string, object>();
                    _parameters.Add("DocUniqueIdentifier", Model.OpportunityDossierUniqueIdentifier.Value);
                    _parameters.Add("Messages", message);
                    base.WriteRedirectToAction(_writer, "Tendering", "OpportunityWorkArea", "Index", _parameters, false);
                }
                else
                {
                    // This branch also records the credit view action before redirecting to the
                    // previous context URL.
                    MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, "BusinessLine.Tendering.ProcedureMessage.MessageEdit.Send", "MessageEdit", "Common");
                    base.WriteRedirectToUrl(_writer, Model.PreviousContextUrl.Value);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// A variant of ReturnToWorkArea that shows the message in the panel as Success instead of
        /// passing it as a redirect parameter. Its last fallback opens ProcedureMessageDisplay for
        /// the message.
        /// </summary>
        private ActionResult ReturnToWorkAreaAfterSend(string message)
        {
            using (HtmlTextWriter _writer = CreateHtmlTextWriter())
            {
                base.AddMessageToPanel(MessageType.Success, message);

                if (Model.Message.Value.MessageSide.Value == Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract.BuyerSide &&
                    !string.IsNullOrEmpty(Model.BuyerDossierUniqueIdentifier.Value))
                {
                    if (Model.PreviousContextLabel != null && Model.PreviousContextUrl != null && Model.PreviousContextLabel.HasValue &&
                    Model.PreviousContextUrl.HasValue && Model.PreviousContextLabel.Value.Equals("BuyerDossierWorkspaceDetail"))//SPC-16435
                    {
                        base.WriteRedirectToUrl(_writer, Model.PreviousContextUrl.Value);
                    }
                    else
                    {
                        Dictionary<string, object> _parameters = new Dictionary<string, object>();
                        _parameters.Add("DocUniqueIdentifier", Model.BuyerDossierUniqueIdentifier.Value);
                        base.WriteRedirectToAction(_writer, "Tendering", "BuyerWorkArea", "Index", _parameters, false);
                    }
                }
                else if (Model.Message.Value.MessageSide.Value == Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract.SupplierSide &&
                    !string.IsNullOrEmpty(Model.OpportunityDossierUniqueIdentifier.Value))
                {
                    Dictionary<string, object> _parameters = new Dictionary<string, object>();
                    _parameters.Add("DocUniqueIdentifier", Model.OpportunityDossierUniqueIdentifier.Value);
                    base.WriteRedirectToAction(_writer, "Tendering", "OpportunityWorkArea", "Index", _parameters, false);
                }
                else if (!string.IsNullOrEmpty(Model.PreviousContextUrl.Value.ToString()))
                {
                    Dictionary<string, object> _parameters = new Dictionary<string, object>();
                    _parameters.Add("Id", Model.Message.Value.Id);
                    _parameters.Add("prevCtxUrl", Model.PreviousContextUrl.Value.ToString());

                    base.WriteRedirectToAction(_writer, "Tendering", "ProcedureMessageDisplay", "Index", _parameters, false);
                }

            }
            return new EmptyResult();
        }
    }
}
