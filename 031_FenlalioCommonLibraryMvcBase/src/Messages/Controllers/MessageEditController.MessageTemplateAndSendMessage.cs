/*
 * Handles editing actions for a message: merging a chosen template into the body, removing every
 * attachment, checking for an already sent message with the same reference, and saving or sending
 * the message through the messages service. Each service call opens its own MessagesServiceClient
 * inside a using block, so no client outlives one call. All state lives in Model. Saving and
 * sending both fill an empty BuyerPPI from the previous model before building their requests.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers
{
	public partial class MessageEditController : MessageEditControllerGenerated
	{
		/// <summary>
		/// Merges the selected template into the body and re-renders the body editor and template
		/// selector straight into the response, which is why the action itself returns an empty
		/// result.
		/// </summary>
		protected override ActionResult ChangedMessageTemplateInternal(FormCollection frmData)
		{
			if (Model.SelectedMessageTemplate.Value != null)
			{
				// The body needs a value before it is decoded and joined to the template text.
				if (!Model.Message.Value.MessageBody.HasValue)
				{
					Model.Message.Value.MessageBody.Value = string.Empty;
				}
				string strInitialMessageBodyText = String.Empty;
				using (MessagesServiceClient wcf = new MessagesServiceClient())
				{
					MessageTemplateGetByIdRequestMessage request = new MessageTemplateGetByIdRequestMessage(this.CurrentUserContext)
					{
						Id = Model.SelectedMessageTemplate.Value.Value
					};
					MessageTemplateGetByIdResponseMessage response = wcf.MessageTemplateGetById(request);
					if ((response != null) && (response.QueryResult != null) && (response.QueryResult.Body != null))
					{
						strInitialMessageBodyText = response.QueryResult.Body.CurrentValue;
						// The template text goes first and the existing body is HTML-decoded, so a
						// template "Dear" and a body "Hi &amp; bye" give "Dear<br>Hi & bye".
						Model.Message.Value.MessageBody.Value = strInitialMessageBodyText + "<br>" +
						                                        System.Web.HttpUtility.HtmlDecode(Model.Message.Value.MessageBody.Value);
					}
				}
				// Clearing the selection resets the selector whether or not the lookup found a
				// template body.
				Model.SelectedMessageTemplate.Value = null;
				// Nothing is rendered when the template had no body text, so the page keeps its
				// current editor.
				if (!string.IsNullOrEmpty(strInitialMessageBodyText))
				{
					InitializeMessageBodyElement();
					InitializeSelectMessageTemplateElement();

					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						_rtxaMessageBody.Render(writer);
						_selSelectMessageTemplate.Render(writer);
					}
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Asks the service to remove every attachment listed in the model and then reloads the
		/// attachment list.
		/// </summary>
		protected override ActionResult DeleteAllAttachmentsInternal()
		{
			if (Model.MessageAttachments != null && Model.MessageAttachments.Value != null)
			{
				using (MessagesServiceClient wcf = new MessagesServiceClient())
				{
					RemoveMessageAttachmentsRequestMessage request =
						new RemoveMessageAttachmentsRequestMessage(this.CurrentUserContext);
					request.Message = Model.Message.Value.Id.Value.Value;
					request.Attachments = new CustomListDataContract<DocumentDataContract>();
					request.NeedToCheckMessageState = true;
					foreach (DocumentModelValueNode documentModelValueNode in Model.MessageAttachments.Value)
					{
						request.Attachments.Add(DocumentsModelsAdapter.Transform(documentModelValueNode.Value));
					}
					
					var response = wcf.RemoveMessageAttachments(request);

					// On failure the error is shown and the model's attachments, saved flag and
					// refresh are left untouched.
					if (!response.Success)
					{
						AddMessageToPanel(CommonLibrary.Messages.MessageType.Error, response.ErrorMessage);
						return new EmptyResult();
					}

					// The model takes the attachment list the service returns rather than assuming
					// an empty one, and the message counts as saved.
					Model.MessageAttachments.Value =
						DocumentsModelsAdapter.Transform(null, response.MessageAttachments);
					this.Model.IsSaved.Value = true;
				}
				this.RefreshAttachmentsInternal();
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Returns true when any message found for the same reference, sender company and message
		/// box is not a draft; drafts alone give false.
		/// </summary>
		private bool MessageWithChosenReferenceAlreadyExists()
		{
			bool blnMessageWithChosenReferenceAlreadyExists = false;
			using (MessagesServiceClient client = new MessagesServiceClient())
			{
				var request = new MessageBoxSearchRequestMessage(CurrentUserContext)
				{
					QueryParameters = new MessageBoxSearchQueryParametersDataContract()
					{
						ObjectReference = (string)Model.Message.Value.ObjectReference,
						From = CurrentUserContext.CurrentCompanyCode,
						MessageBoxId = Model.Message.Value.MessageBoxMessagesId.Value.Value,
						StartIdx = 1,
						EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])
					}
				};
				var response = client.MessageBoxSearch(request);
				if (response.QueryResult != null && response.QueryResult.Count > 0)
				{
					foreach (var messageBox in response.QueryResult.Items)
					{
						if (messageBox.MessageState != MessageStateDataContract.Draft)
						{
							blnMessageWithChosenReferenceAlreadyExists = true;
						}
					}
				}
			}
			return blnMessageWithChosenReferenceAlreadyExists;
		}

		/// <summary>
		/// Copies into BuyerPPI the Value of the previous model's child node whose NodeId name
		/// equals ModelKeyChildNodeIdToGetPPI; nothing happens when either key is unset or the
		/// previous model is not an MVCModelBase.
		/// </summary>
		private void SetMessagePPI()
		{
			if ((this.Model.PrevModelKey != null) && (this.Model.PrevModelKey.HasValue) &&
			    (this.Model.ModelKeyChildNodeIdToGetPPI != null) && (this.Model.ModelKeyChildNodeIdToGetPPI.HasValue))
			{
				object modelObject = GetModelInstance(this.Model.PrevModelKey.Value);

				if (modelObject is MVCModelBase)
				{
					var tmpNode = ((MVCModelBase) modelObject).GetChildNodes().FirstOrDefault(inPrd =>
						inPrd.NodeId.Name.Equals(this.Model.ModelKeyChildNodeIdToGetPPI.Value));
					// Reflection reads a property named Value from whatever node type was found
					// and stores it as a string.
					this.Model.Message.Value.BuyerPPI.Value = tmpNode.GetType().GetProperty("Value").GetValue(tmpNode, null).ToString();
				}
			}
		}
		
		/// <summary>
		/// Builds the save request from the message id, the current user's company and user codes
		/// and the PPI, and returns the service response as received.
		/// </summary>
		private SaveAndSerializeMessageResponseMessage SaveAndSerializeMessage()
		{
			if (!Model.Message.Value.BuyerPPI.HasValue)
			{
				SetMessagePPI();
			}

			SaveAndSerializeMessageRequestMessage request = new SaveAndSerializeMessageRequestMessage(
				this.CurrentUserContext)
			{
				MessageId = Model.Message.Value.Id.Value.Value,
				SentByCompanyCode = this.CurrentUserContext.GetCompanyCode(),
				SentByUserCode = this.CurrentUserContext.GetUserCode(),
				BuyerPPI = Model.Message.Value.BuyerPPI.Value
			};

			SaveAndSerializeMessageResponseMessage response = null;

			using (MessagesServiceClient wcf = new MessagesServiceClient())
			{
				response = wcf.SaveAndSerializeMessage(request);
			}

			return response;
		}
		
		/// <summary>
		/// Sends the message, stamps the sent date and, on success, may also request a public
		/// contract notice through the tendering service.
		/// </summary>
		private SendMessageResponseMessage SendMessage()
		{
			// Decode MessageBody HTML before sending message
			DecodeMessageBody(this.Model.Message);

			if (!Model.Message.Value.BuyerPPI.HasValue)
			{
				SetMessagePPI();
			}

			SendMessageRequestMessage request =
				new SendMessageRequestMessage(
					Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
				{
					Message = MessagesModelsAdapter.Transform(Model.Message.Value),
					SentByCompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode,
					SentByUserCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.UserCode,
					ProviderName = this.Model.ProviderName.Value,
					MarketplaceForwarding = true,
					CatalogName = this.Model.CatalogName.Value
				};

			// Goes through the virtual SendMessageService so a subclass can change how the request
			// is delivered.
			SendMessageResponseMessage response = SendMessageService(request);

			// The model keeps its old date unless the service reports the message as sent.
			if (response != null && response.SentSuccessfully)
			{
				Model.Message.Value.MessageDate.Value = response.MessageSentDate;
			}

			// The public notice request is made only when sending succeeded.
			if (response != null && response.SentSuccessfully && this.Model.CreateContractNoticePublicMessage != null)
			{
				if (this.Model.CreateContractNoticePublicMessage.Value == true)
				{
					// A missing isPublic counts as not public, so the notice is requested unless
					// the message is already public.
					if (Model.Message.Value.isPublic == null || Model.Message.Value.isPublic.Value == false)
					{
						using (TenderingServiceClient wcf = new TenderingServiceClient())
						{
							CreateContractNoticePublicMessageRequestMessage request_noticeMessage =
								new CreateContractNoticePublicMessageRequestMessage(this.CurrentUserContext)
								{
									Message = MessagesModelsAdapter.Transform(Model.Message.Value),
									Attachments = new CustomListDataContract<DocumentDataContract>(),
									SentByCompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext
										.CurrentCompanyCode,
									SentByUserCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.UserCode
								};

							// Each attachment is resolved through GetDocument before
							// transformation; the notice call's response is not inspected.
							foreach (DocumentModelValueNode current in Model.MessageAttachments.Value)
							{
								request_noticeMessage.Attachments.Add(DocumentsModelsAdapter.Transform(GetDocument(current, false)));
							}

							wcf.CreateContractNoticePublicMessage(request_noticeMessage);
						}
					}
				}
			}

			return response;
		}

		/// <summary>
		/// Opens a client for this single call and returns its response unchanged.
		/// </summary>
		protected virtual SendMessageResponseMessage SendMessageService(SendMessageRequestMessage p_request)
		{
			SendMessageResponseMessage sMessageResponse = null;
			
			using (MessagesServiceClient messagesServiceClient = new MessagesServiceClient())
			{
				sMessageResponse = messagesServiceClient.SendMessage(p_request);
			}
			
			return sMessageResponse;
		}
	}
	
}
