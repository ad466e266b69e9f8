/*
 * Builds and saves the message editor, extending the generated base controller. The model is set
 * up first: FillModel applies fixed defaults, prepares the message for the chosen perspective,
 * then asks the user and company services for the sender's display names. InitializeElements adds
 * the page's toggle and certificate-selection scripts. On a draft save, SaveAsDraftInternal checks
 * the sender company, special characters and the message reference, in that order. It then saves
 * through the messages service and re-renders either the questions fieldset or the body and
 * subject.
 */
#pragma warning disable CS0108
#pragma warning disable CS0105
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.IO;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
	public partial class MessageEditController : MessageEditControllerGenerated
	{
		#region Properties

		private bool signAndSend = false;

		#endregion

		#region Methods

		protected override ToolBarEnum? GetToolBarSelectedItem()
		{
			// The sign-and-send item is selected only when the model's nullable flag holds true;
			// any other value leaves no item selected.
			if (Model.CanSignAndSend.Value.Value)
			{
				return ToolBarEnum.SignAndSend;
			}

			return null;
		}

		protected override void FillInitModelRequestMessage(InitMessageEditModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);

			// The current company and user codes go with the init request so the response can be
			// built for them.
			req.CurrentCompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
			req.CurrentUserCode = UserContext.CurrentUserContext.UserCode;
		}

		protected override void FillModel(InitMessageEditModelResponseMessage resp)
		{
			base.FillModel(resp);
            
            // These defaults are written on every model fill and replace whatever the response
            // carried for these fields.
            Model.SaveToCompanyDocs.Value = true;
            Model.CustomOwnerCodes.Value = " ";
            Model.CustomOwnerTypes.Value = " ";
            Model.StorageType.Value = "File";
            Model.DocumentIds.Value = " ";

            if (!Model.MessageAttachments.HasValue)
            {
                Model.MessageAttachments.Value = new NodeBase<DocumentModelValueNode>();
            }

			switch (Model.CurrentPerspective)
			{
				// A new message discards any message the response supplied, so the editor starts
				// empty.
				case MessageEditPerspectiveEnum.CreateMessage:
					Model.Message.Value = new MessageModel();
					break;
				case MessageEditPerspectiveEnum.ReplyMessage:
                    // The existing subject gets a prefix, so "Offer" becomes "RE: Offer"; replying
                    // to that reply gives "RE: RE: Offer".
                    Model.Message.Value.Subject.Value = "RE: " + Model.Message.Value.Subject.Value;
					Model.Message.Value.MarkNew();
					break;
			}

            // This runs after the switch, so for a new message it reads the identifier of the
            // freshly created model.
            Model.MessageUniqueIdentifier.Value = Model.Message.Value.UniqueIdentifier.Value.Value.ToString();

            GetUserAndCompanyInformation();
		}

         private void GetUserAndCompanyInformation()
        {
            using (UsersServiceClient c = new UsersServiceClient())
            {
                GetUserByUserCodeRequestMessage req = new GetUserByUserCodeRequestMessage(CurrentUserContext);
                // The message's own sender code takes priority; the current user's code is used
                // only when the message has none.
                string userCode = Model.Message.HasValue && Model.Message.Value.SentByUserCode.HasValue ? Model.Message.Value.SentByUserCode.Value : CurrentUserContext.GetUserCode();
                req.UserCode = userCode;
                GetUserByUserCodeResponseMessage resp = c.GetUserByUserCode(req);
                // When the lookup returns no display name, the raw sender code is shown instead.
                if (resp != null && resp.QueryResult != null && !String.IsNullOrEmpty(resp.QueryResult.DisplayName))
                {
                    Model.SentByUser.Value = resp.QueryResult.DisplayName;
                }
                else
                {
                    Model.SentByUser.Value = Model.Message.Value.SentByUserCode.Value;
                }
            }
            using (CompaniesServiceClient c = new CompaniesServiceClient())
            {
                GetCompanyByCodeRequestMessage req = new GetCompanyByCodeRequestMessage(CurrentUserContext);
                // When the message has no sender company code, the current company code is looked
                // up instead.
                req.Code = Model.Message.Value.SentByCompanyCode.Value ?? CurrentUserContext.CurrentCompanyCode;
                GetCompanyByCodeResponseMessage resp = c.GetCompanyByCode(req);
                if (resp != null && resp.QueryResult != null && !String.IsNullOrEmpty(resp.QueryResult.Name))
                {
                    Model.SentByCompany.Value = resp.QueryResult.Name;
                }
                else
                {
                    Model.SentByCompany.Value = Model.Message.Value.SentByCompanyCode.Value;
                }
            }
        }


		public override void InitializeElements()
		{
			base.InitializeElements();
			// The translator values are kept so the certificate-selection script below is built
			// from them.
			translatorValues = SelectCertificateHelper.GetBaseCertificateTranslatorValues();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<script type=\"text/javascript\">");
            // ToggleButtons shows or hides the 'trMButtons' row through the page's ToggleRow
            // function.
            sb.AppendLine("    var hideButtons = true;");
            sb.AppendLine("    function ToggleButtons(toggle) {");
            sb.AppendLine("        ToggleRow('trMButtons',toggle);");
            sb.AppendLine("    }");
            sb.AppendLine("</script>");

            sb.Append(SelectCertificateHelper.GetSelectcertificateMessagesJavascript(translatorValues));
            MVCViewLiteralElement hiddenContent = new MVCViewLiteralElement(null);
			hiddenContent.Id = "initJava";
            hiddenContent.Content = sb.ToString();
			// The scripts reach the page as a literal element with id "initJava" inside the main
			// form.
			_frmMainForm.ChildElements.Add(hiddenContent);
		}

		public override MVCViewTextArea InitializeQuestionDescriptionTextElement(MVCViewElement parent, MessageQuestionModelValueNode item, int rowIdxTableQuestionsRepeater)
		{
			MVCViewTextArea ret = base.InitializeQuestionDescriptionTextElement(parent, item, rowIdxTableQuestionsRepeater);

            // Editable text only has its line breaks normalized. Read-only text has each "\n"
            // turned into "<br>", so "a\nb" shows as "a<br>b".
            if (ret.Value != null && ret.Value.HasValue)
            {
                if (ret.IsEnabled)
                {
                    ret.Value.Value = ret.Value.Value.NormalizeStringBreakLines();
                }
                else
                {
                    ret.Value = new StringValueWrapper(ret.Value.Value.Replace("\n", "<br>"));
                }
            }

			return ret;
		}

		private bool ValidateIfCanSave()
		{
			bool valid = true;

            // A message whose chosen reference is already used blocks the save with a warning.
            if (MessageWithChosenReferenceAlreadyExists())
            {
                valid = false;
                AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.MessagesMessages.MessageEditMessageReferenceAlreadyExists.Value);
            }

			if (!valid)
			{
                // IsSaved is cleared so the model does not report a save that did not happen.
                Model.IsSaved.Value = false;
			}

			return valid;
		}

		protected override void AddValidationNodesForSaveAsDraft()
		{
			// For drafts, question fields are validated only when the message is not a reply and
			// the add-questions option is true.
			Model.Message.Value.ShouldValidateQuestionsFields.Value = (Model.Message.Value.isReply.Value.Value == false && (Model.AddQuestionsSelected != null && Model.AddQuestionsSelected.HasValue && Model.AddQuestionsSelected.Value.HasValue && (Model.AddQuestionsSelected.Value.HasValue && Model.AddQuestionsSelected.Value.Value)));
			base.AddValidationNodesForSaveAsDraft();
		}

		protected override void AddValidationNodesForSend()
		{
			// Send validates question fields whenever the add-questions option is true, replies
			// included.
			Model.Message.Value.ShouldValidateQuestionsFields.Value = ((Model.AddQuestionsSelected != null && Model.AddQuestionsSelected.HasValue && Model.AddQuestionsSelected.Value.HasValue && (Model.AddQuestionsSelected.Value.HasValue && Model.AddQuestionsSelected.Value.Value)));
			base.AddValidationNodesForSend();
		}

		protected override void AddValidationNodesForSignAndSend()
		{
            Model.Message.Value.ShouldValidateQuestionsFields.Value = ((Model.AddQuestionsSelected != null && Model.AddQuestionsSelected.HasValue && Model.AddQuestionsSelected.Value.HasValue && (Model.AddQuestionsSelected.Value.HasValue && Model.AddQuestionsSelected.Value.Value)));
			base.AddValidationNodesForSignAndSend();
		}

		protected override ActionResult SaveAsDraftInternal(FormCollection frmData)
		{
            // When the sender company check fails, the response is only a redirect to the current
            // URL and nothing is saved.
            if (!ValidateSenderCompanyCode())
            {
                using (HtmlTextWriter sw = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(sw, Model.CurrentUrl.Value, true, false, false);
                }
                return new EmptyResult();
            }

            // When the check reports special characters, a warning is shown and the draft is not
            // saved.
            if (RemoveSpecialCharactersInMessage())
            {
                AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.MessagesMessages.MessageHasSpecialCharacters.Value);
                return new EmptyResult();
            }

            if (ValidateIfCanSave())
            {
                SaveAsDraft();

                AddMessageToPanel(MessageType.Success, BuildGenericSuccessMessage("Global.Actions.MessageDraft", "Message Draft", SuccessMessageActionType.Saved));

                // After a save, only the section being edited is rendered back: the questions
                // fieldset or the body and subject.
                if (Model.AddQuestionsSelected.HasValue && Model.AddQuestionsSelected.Value == true)
				{
					InitializeMessageQuestionsElement();

                    using (HtmlTextWriter sw = CreateHtmlTextWriter())
                    {
                        _fdsMessageQuestions.Render(sw);
                    }
				}
				else
				{
                    InitializeMessageBodyElement();
                    InitializeMessageSubjectElement();

                    using (HtmlTextWriter sw = CreateHtmlTextWriter())
                    {
                        _rtxaMessageBody.Render(sw);
                        _txtMessageSubject.Render(sw);
                    }
				}
            }
			
			// Every path returns an empty result, because any output has already been written
			// through the HTML writer.
			return new EmptyResult();
		}

		private void SaveAsDraft()
		{
            // The body is decoded before the message is turned into the service contract.
            DecodeMessageBody(Model.Message);
            if (!Model.Message.Value.BuyerPPI.HasValue)
            {
                // A PPI is set only when the message has none, so an existing buyer PPI is kept.
                SetMessagePPI();
            }
            using (MessagesServiceClient c = new MessagesServiceClient())
			{
				SaveMessageAsDraftRequestMessage req = new SaveMessageAsDraftRequestMessage(CurrentUserContext);

                req.Message = MessagesModelsAdapter.Transform(Model.Message.Value);

				SaveMessageAsDraftResponseMessage resp = c.SaveMessageAsDraft(req);
                // The model's message is replaced by the one the service returns, so later edits
                // work on the saved state.
                Model.Message.Value = MessagesModelsAdapter.Transform(null, resp.Message);
			}

            // IsSaved is set only once the service call has returned without throwing.
            Model.IsSaved.Value = true;
        }

        #endregion Methods
    }
}
