/*
 * Drives the message editor's sign-and-send flow and the timestamp balance check that comes before
 * sending. SignAndSendInternal saves the draft when needed and stores the attachment ids and their
 * owners' codes and types on the model as semicolon lists. It then renders the editing controls
 * disabled and emits a script that clicks the client-side sign button. FinalizeSignAndSendInternal
 * reads whether signing succeeded: on success it marks the message signed and sends it, otherwise
 * it refreshes attachments and shows a signing message. CheckTimestampBalance asks the timestamp
 * proxy service for the balance and then either proceeds or opens a confirm or error dialog, and
 * the signAndSend field decides what proceeding means.
 */
using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
    public partial class MessageEditController : Generated.MessageEditControllerGenerated
    {

        /// <summary>
        /// Returns an empty result; what the user sees is the HTML and script written through
        /// CreateHtmlTextWriter. The save check comes first because signing only continues once
        /// IsSaved is true.
        /// </summary>
        protected override ActionResult SignAndSendInternal(FormCollection frmData)
        {
            // A save is needed unless the model is already saved and none of the reference,
            // subject or body nodes is dirty. For example, editing only the subject after a save
            // makes IsSaved alone not enough, so the draft is saved again.
            if (!(this.Model.IsSaved.HasValue
                    && this.Model.IsSaved.Value.Value
                    && !this.Model.Message.Value.ObjectReference.IsDirty
                    && !this.Model.Message.Value.Subject.IsDirty
                    && !this.Model.Message.Value.MessageBody.IsDirty
                )
            )
            {
                // If validation fails nothing is saved, and when IsSaved was not already true the
                // signing block below is skipped, leaving only the empty result.
                if (ValidateIfCanSave())
                {
                    this.SaveAsDraft();
                }
            }


            if (this.Model.IsSaved.HasValue && this.Model.IsSaved.Value.Value)
            {
                // Node names are captured so the set-valid scripts below can target the reference
                // and subject fields on the client.
                string objectReferenceName = this.Model.Message.Value.ObjectReference.NodeId.Name;
                string subjectName = this.Model.Message.Value.Subject.NodeId.Name;

                // Reset before the client starts signing; FinalizeSignAndSendInternal reads this
                // flag to choose between sending and reporting.
                this.Model.MessageSignedSuccessfully.Value = false;

                // Three semicolon-separated lists are built: one id per attachment, plus each
                // distinct owner code and each distinct owner type across all attachments. For
                // attachments 7 and 9, both owned by code A of type T, the results are '7;9', 'A'
                // and 'T'.
                StringBuilder attachmentIds = new StringBuilder();
                StringBuilder customOwnersCodes = new StringBuilder();
                StringBuilder customOwnersTypes = new StringBuilder();
                if (this.Model.MessageAttachments.HasValue && this.Model.MessageAttachments.Value.ChildNodesCount > 0)
                {
                    foreach (DocumentModelValueNode attachment in this.Model.MessageAttachments.Value)
                    {
                        if (attachmentIds.Length > 0)
                        {
                            attachmentIds.Append(";");
                        }
                        attachmentIds.Append(attachment.Value.Id.Value.Value);

                        foreach (OwnerModelValueNode owner in attachment.Value.Owners.Value)
                        {
                            // Skips codes already collected, so each owner code appears once;
                            // whole codes are compared, so a code that sits inside a longer
                            // collected code is still added.
                            if (!customOwnersCodes.ToString().Split(';').Contains(owner.Value.Code.Value))
                            {
                                if (customOwnersCodes.Length > 0)
                                {
                                    customOwnersCodes.Append(";");
                                }
                                customOwnersCodes.Append(owner.Value.Code.Value);
                            }
                            // Owner types are deduplicated separately from codes, so the two lists
                            // need not line up pairwise or have the same length.
                            if (!customOwnersTypes.ToString().Split(';').Contains(owner.Value.OwnerType.Value))
                            {
                                if (customOwnersTypes.Length > 0)
                                {
                                    customOwnersTypes.Append(";");
                                }
                                customOwnersTypes.Append(owner.Value.OwnerType.Value);
                            }
                        }
                    }
                }
                // An empty list is replaced by a single space, so the model never receives an
                // empty string for these three values.
                if (attachmentIds.Length == 0)
                {
                    attachmentIds.Append(" ");
                }
                if (customOwnersCodes.Length == 0)
                {
                    customOwnersCodes.Append(" ");
                }
                if (customOwnersTypes.Length == 0)
                {
                    customOwnersTypes.Append(" ");
                }


                // The lists go onto the model for the client-side signing step, and
                // SaveToCompanyDocs is switched off for this flow.
                this.Model.SaveToCompanyDocs.Value = false;
                this.Model.DocumentIds.Value = attachmentIds.ToString();
                this.Model.CustomOwnerCodes.Value = customOwnersCodes.ToString();
                this.Model.CustomOwnerTypes.Value = customOwnersTypes.ToString();
                // Controls must be initialized and disabled before RenderDisableMessageElements,
                // which renders these same instances.
                DisableMessageElements();

                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    RenderDisableMessageElements(writer);
                    new MVCViewLiteralElement() { Content = MVCViewElement.GetSetValidDeclaration(objectReferenceName) }.Render(writer);
                    new MVCViewLiteralElement() { Content = MVCViewElement.GetSetValidDeclaration(subjectName) }.Render(writer);
                    // Clicking the sign-initiation button hands control to the client; the script
                    // builds the button id from a parentElement variable it expects in page scope.
                    writer.Write("<script language=\"javascript\">$('#' + parentElement + 'btnInitSignMessage').click();</script>");
                }

            }
            return new EmptyResult();
        }

        /// <summary>
        /// Initializes the subject, document-picker, template and body controls, then turns off
        /// IsEnabled on each so they render read-only.
        /// </summary>
        private void DisableMessageElements()
        {
            this.InitializeMessageSubjectElement();
            this.InitializeCreateDocumentPopupElement();
            this.InitializeSelectFromCompanyDocsGenElement();
            this.InitializeSelectMessageTemplateElement();
            this.InitializeMessageBodyElement();

            this._txtMessageSubject.IsEnabled = false;
            this._btnCreateDocumentPopup.IsEnabled = false;
            this._btnSelectFromCompanyDocsGen.IsEnabled = false;
            this._selSelectMessageTemplate.IsEnabled = false;
            this._rtxaMessageBody.IsEnabled = false;
        }

        /// <summary>
        /// Renders the disabled controls; the body is shown through its wrapper element, which is
        /// initialized here rather than in DisableMessageElements.
        /// </summary>
        private void RenderDisableMessageElements(HtmlTextWriter writer)
        {
            this._txtMessageSubject.Render(writer);
            this._btnCreateDocumentPopup.Render(writer);
            this._btnSelectFromCompanyDocsGen.Render(writer);
            this._selSelectMessageTemplate.Render(writer);
            this.InitializeMessageBodyWrapperElement();
            this._fdsMessageBodyWrapper.Render(writer);
        }

        protected override ActionResult FinalizeSignAndSendInternal()
        {
            ActionResult result = new EmptyResult();
            // Value.Value dereferences the nullable flag, so the flag must already be set, as
            // SignAndSendInternal does when it stores false.
            if (this.Model.MessageSignedSuccessfully.Value.Value)
            {
                // The signed flag is set before SendInternal so the message being sent carries it.
                this.Model.Message.Value.isSigned.Value = true;
                result = SendInternal(null);
                // If sending added an Info or Confirmation message, an empty result keeps the user
                // on the page to read it; otherwise the user returns to the work area with the
                // success sentence. The SendInternal result itself is not returned on this path.
                if (this.Messages.Exists(x => x.MessageType == MessageType.Info || x.MessageType == MessageType.Confirmation))
                    return new EmptyResult();
                else
                    return ReturnToWorkAreaAfterSend(CommonLibrarySentences.MessagesMessages.MessageEditSendSuccess.Value);
            }
            else
            {
                // When signing did not succeed, a missing buyer PPI is filled in first.
                // Attachments are then refreshed and a confirmation describing the signing outcome
                // is added to the panel.
                if (!this.Model.Message.Value.BuyerPPI.HasValue)
                {
                    SetMessagePPI();
                }
                // The signer model is looked up by the key stored on this model and cast through
                // object; an instance of another type makes the cast throw.
                DocumentUploaderModel signerModel = (DocumentUploaderModel)(object)this.GetModelInstance<MVCInstanceModelBase>(this.Model.SignerModelKey.Value);
                // The refresh result becomes this action's result.
                result = RefreshAttachmentsInternal();
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    bool isNotImplementedException;
                    const MessageType messageType = MessageType.Confirmation;
                    string message = DocHelper.GetDocumentSignMessageMessage(signerModel, out isNotImplementedException);
                    this.AddMessageToPanel(messageType, message);
                }
            }

            return result;
        }

        /// <summary>
        /// Both balance entry points share CheckTimestampBalance. The sign-and-send entry sets the
        /// signAndSend field first, and that field decides both the OK path and the confirm
        /// dialog's trigger.
        /// </summary>
        protected override ActionResult CheckTimestampBalanceInternal(FormCollection frmData)
        {
            return CheckTimestampBalance();
        }

        protected override ActionResult CheckTimestampBalanceSignAndSendInternal(FormCollection frmData)
        {
            signAndSend = true;
            return CheckTimestampBalance();
        }

        private ActionResult CheckTimestampBalance()
        {
            // The request describes the message by its attachment count and its unique identifier.
            MessageTimestampBalanceObjectDataContract tsContract = new MessageTimestampBalanceObjectDataContract();
            #region Job 311
            tsContract.NumberOfAttachments = this.Model.MessageAttachments.Value.ChildNodesCount;
            tsContract.UniqueIdentifiers = new CustomListDataContract<string>();
            tsContract.UniqueIdentifiers.Add(this.Model.MessageUniqueIdentifier.Value);
            #endregion
            TimestampBalanceResultDataContract result = null;
            // result stays null when the service returns no response or no result. That leaves
            // resultType Unknown and showTimestampDialog false, which leads to the error dialog
            // without a buy link.
            using (TsaproxyServiceClient ccs = new TsaproxyServiceClient())
            {
                GetTimestampBalanceResponseMessage ccsRespMsg = ccs.GetTimestampBalance(new GetTimestampBalanceRequestMessage(this.CurrentUserContext)
                {
                    CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                    TimestampBalanceObject = tsContract
                });

                if (ccsRespMsg != null && ccsRespMsg.Result != null)
                {
                    result = ccsRespMsg.Result;
                }
            }
            #region Job152

            bool showTimestampDialog = false;
            TimestampBalanceResultTypeDataContract resultType = TimestampBalanceResultTypeDataContract.Unknown;
            string numTimestampsNecessary = string.Empty;
            string numTimestampsOwned = string.Empty;

            // ProviderName is cleared first so a failed call does not leave an earlier provider on
            // the model.
            this.Model.ProviderName.Value = string.Empty;

            if (result != null)
            {
                showTimestampDialog = result.CanExecuteAction;
                numTimestampsNecessary = result.ProviderName;
                this.Model.ProviderName.Value = result.TSAProviderName;
                resultType = result.ResultType;
                numTimestampsNecessary = result.TimestampsNecessary;
                numTimestampsOwned = result.TimestampsOwned;
                this.Model.TimestampBalanceMessage.Value = result.Message;
            }

            // Only OK continues without a dialog; otherwise CanExecuteAction chooses between the
            // confirm dialog and the error dialog.
            if (resultType == TimestampBalanceResultTypeDataContract.OK)
            {
                if (signAndSend)
                {
                    // For sign-and-send, a script runs the client SASJavaTest function once the
                    // page is ready; otherwise the Send action is called directly.
                    MVCViewScript scr = new MVCViewScript();
                    scr.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
                    scr.Id = "scr_SASJavaTest";
                    scr.Text = new StringValueWrapper("$( function () { SASJavaTest() });");
                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        scr.Render(writer);
                    }
                }
                else
                {
                    CallAction(this.AreaName, this.ControllerName, "Send", this.ModelKey.Value);
                }
            }
            else 
            {
                MVCViewElementOpenModalDialogBoxTrigger mdboxTrigger;
                // The confirm button gets the continuation from GetTimestampBalanceSuccessTrigger
                // plus a close trigger for the same dialog id, so confirming continues and
                // dismisses the dialog.
                if (showTimestampDialog)
                {
                    mdboxTrigger = new MVCViewElementOpenModalDialogBoxTrigger()
                    {
                        ModalDialogId = "mdboxTimestampBalanceDialog",
                        WrapWithScriptTags = true,
                    };

                    InitializeTimestampBalanceDialogContentElement();
                    InitializeTimestampBalanceDialogConfirmElement();
                    this._btnTimestampBalanceDialogConfirm.OnClick.Add(GetTimestampBalanceSuccessTrigger(signAndSend));
                    this._btnTimestampBalanceDialogConfirm.OnClick.Add
                    (
                        new MVCViewElementCloseModalDialogBoxTrigger()
                        {
                            WrapWithScriptTags = false,
                            NoPopUp = false,
                            ModalDialogId = "mdboxTimestampBalanceDialog"
                        }
                    );
                    using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        this._spnTimestampBalanceDialogContent.Render(writer);
                        this._btnTimestampBalanceDialogConfirm.Render(writer);
                        mdboxTrigger.Render(writer);
                    }
                }
                else
                {
                    mdboxTrigger = new MVCViewElementOpenModalDialogBoxTrigger()
                    {
                        ModalDialogId = "mdboxTimestampBalanceErrorDialog",
                        WrapWithScriptTags = true,

                    };

                    // For KO, not enough timestamps and out of service, a buy sentence and a link
                    // to the store's offer selection page are appended to the service message.
                    // Other result types, such as Unknown, show the message unchanged.
                    switch (resultType)
                    {
                        case TimestampBalanceResultTypeDataContract.KO:
                        case TimestampBalanceResultTypeDataContract.NotEnoughTimestamps:
                        case TimestampBalanceResultTypeDataContract.OutOfService:
                            // The URL joins the application path, with 'BusinessLine' removed, to
                            // the store URL with single quotes stripped, because it is embedded in
                            // a single-quoted JavaScript string in the link.
                            string url = this.HttpContext.Request.ApplicationPath.Replace("BusinessLine", "") + MVCHelper.CreateFullUrl("FenlalioStore", null, "Store", "OfferSelection", "Index", null, true, null).Replace("'", "");
                            string link = string.Format("<a href=\"javascript:void(0);\" onclick=\"javascript:window.location.href = '{0}';\">{1}</a>.", url, CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessageHere.Value);
                            this.Model.TimestampBalanceMessage.Value = this.Model.TimestampBalanceMessage.Value + CommonLibrarySentences.MessagesMessages.TimestampsBalanceBuyMessage.Value + link;
                            break;
                    }

                    InitializeTimestampBalanceErrorDialogContentElement();
                    using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
                    {
                        this._spnTimestampBalanceErrorDialogContent.Render(writer);
                        mdboxTrigger.Render(writer);
                    }
                }
            }
            #endregion
            return new EmptyResult();
        }

        /// <summary>
        /// Mirrors the OK path of CheckTimestampBalance: sign-and-send calls the client SASJavaTest
        /// function, while plain send posts back to Send through Ajax with the form blocked.
        /// </summary>
        private MVCViewElementTrigger GetTimestampBalanceSuccessTrigger(bool signAndSend)
        {
            if (signAndSend)
            {
                return new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "SASJavaTest",
                    InsertThisLiteralAsFirstArgument = false,
                };
            }
            else
            {
                return new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Send",
                    UseAjax = true,
                    BlockForm = true
                };
            }
        }
    }

}
