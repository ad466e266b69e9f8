/*
 * Copies the data returned in an InitMessageDisplayModelResponseMessage into the controller's
 * MessageDisplayModel, one property at a time. Each model property has a Value and an
 * OriginalValue. A field is written only when the response carries it, and then both are set to
 * the same result, so fields the response leaves null or empty keep whatever the model already
 * held. Message, participant, type, state, receiver, recipient, attachment, signed-message and
 * question-type data pass through adapter Transform methods, which receive the model's current
 * value along with the response data; the other fields are copied directly. When all fields are
 * done, OnAfterFillModel runs as the last step.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
		/// <summary>
		/// The method is virtual, so a derived controller can override it. It reads this.Model, so
		/// the model must exist before the call, and resp must not be null because its members are
		/// read without a check. For example, a response with only CanReply set updates CanReply
		/// alone and leaves every other model property as it was.
		/// </summary>
		protected virtual void FillModel(InitMessageDisplayModelResponseMessage resp)
		{	
			if(resp.Message != null) {
				// The adapter gets the model's existing Message value as well as the response's,
				// and its result replaces Value. OriginalValue is then read back from
				// Model.Message.Value, so both hold the value just stored.
				this.Model.Message.Value = MessagesModelsAdapter.Transform(this.Model.Message.Value, resp.Message);
				this.Model.Message.OriginalValue=Model.Message.Value;
			}
			
			// SentByCompany and the other fields copied without an adapter are assigned exactly as
			// received. Only a null skips them, so any non-null value, such as a false flag, still
			// overwrites what the model held.
			if(resp.SentByCompany != null) {
				this.Model.SentByCompany.Value = resp.SentByCompany;
				this.Model.SentByCompany.OriginalValue=Model.SentByCompany.Value;
			}
			if(resp.SentByUser != null) {
				this.Model.SentByUser.Value = resp.SentByUser;
				this.Model.SentByUser.OriginalValue=Model.SentByUser.Value;
			}
			// A collection needs both a non-null list and Count > 0, so an empty list from the
			// service is treated the same as a missing one and cannot clear a list the model
			// already holds. For example, Participants with zero items leaves the earlier
			// participants in place.
			if(resp.Participants != null && resp.Participants.Count > 0) {
				this.Model.Participants.Value = MessagesModelsAdapter.Transform(this.Model.Participants.Value, resp.Participants);
				this.Model.Participants.OriginalValue=Model.Participants.Value;
			}
			
			if(resp.SelectedMessageState != null) {
				this.Model.SelectedMessageState.Value = resp.SelectedMessageState;
				this.Model.SelectedMessageState.OriginalValue=Model.SelectedMessageState.Value;
			}
			// MessageTypes and MessageStates follow the same empty-list rule and go through the
			// same adapter as Participants.
			if(resp.MessageTypes != null && resp.MessageTypes.Count > 0) {
				this.Model.MessageTypes.Value = MessagesModelsAdapter.Transform(this.Model.MessageTypes.Value, resp.MessageTypes);
				this.Model.MessageTypes.OriginalValue=Model.MessageTypes.Value;
			}
			if(resp.MessageStates != null && resp.MessageStates.Count > 0) {
				this.Model.MessageStates.Value = MessagesModelsAdapter.Transform(this.Model.MessageStates.Value, resp.MessageStates);
				this.Model.MessageStates.OriginalValue=Model.MessageStates.Value;
			}
			
			if(resp.SignatureId != null) {
				this.Model.SignatureId.Value = resp.SignatureId;
				this.Model.SignatureId.OriginalValue=Model.SignatureId.Value;
			}
			// Receivers and, further down, MessageRecipients are filled separately, each with its
			// own null and empty check, so one can change while the other keeps its earlier value.
			if(resp.Receivers != null && resp.Receivers.Count > 0) {
				this.Model.Receivers.Value = MessagesModelsAdapter.Transform(this.Model.Receivers.Value, resp.Receivers);
				this.Model.Receivers.OriginalValue=Model.Receivers.Value;
			}
			
			if(resp.CanReply != null) {
				this.Model.CanReply.Value = resp.CanReply;
				this.Model.CanReply.OriginalValue=Model.CanReply.Value;
			}
			if(resp.FromCommunity != null) {
				this.Model.FromCommunity.Value = resp.FromCommunity;
				this.Model.FromCommunity.OriginalValue=Model.FromCommunity.Value;
			}
			if(resp.OriginalMessageState != null) {
				this.Model.OriginalMessageState.Value = resp.OriginalMessageState;
				this.Model.OriginalMessageState.OriginalValue=Model.OriginalMessageState.Value;
			}
			
			if(resp.MessageBoxId != null) {
				this.Model.MessageBoxId.Value = resp.MessageBoxId;
				this.Model.MessageBoxId.OriginalValue=Model.MessageBoxId.Value;
			}
			if(resp.OpDossierUniqueIdentifier != null) {
				this.Model.OpDossierUniqueIdentifier.Value = resp.OpDossierUniqueIdentifier;
				this.Model.OpDossierUniqueIdentifier.OriginalValue=Model.OpDossierUniqueIdentifier.Value;
			}
			if(resp.BuyerDossierUniqueIdentifier != null) {
				this.Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
				this.Model.BuyerDossierUniqueIdentifier.OriginalValue=Model.BuyerDossierUniqueIdentifier.Value;
			}
			if(resp.ContractNoticeUniqueIdentifier != null) {
				this.Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
				this.Model.ContractNoticeUniqueIdentifier.OriginalValue=Model.ContractNoticeUniqueIdentifier.Value;
			}
			// Attachments go through DocumentsModelsAdapter rather than MessagesModelsAdapter, and
			// the same empty-list rule applies.
			if(resp.MessageAttachments != null && resp.MessageAttachments.Count > 0) {
				this.Model.MessageAttachments.Value = DocumentsModelsAdapter.Transform(this.Model.MessageAttachments.Value, resp.MessageAttachments);
				this.Model.MessageAttachments.OriginalValue=Model.MessageAttachments.Value;
			}
			// SignedMessage is a single object, not a list, so only the null check applies before
			// DocumentsModelsAdapter converts it.
			if(resp.SignedMessage != null) {
				this.Model.SignedMessage.Value = DocumentsModelsAdapter.Transform(this.Model.SignedMessage.Value, resp.SignedMessage);
				this.Model.SignedMessage.OriginalValue=Model.SignedMessage.Value;
			}
			if(resp.PublicMessageId != null) {
				this.Model.PublicMessageId.Value = resp.PublicMessageId;
				this.Model.PublicMessageId.OriginalValue=Model.PublicMessageId.Value;
			}
			if(resp.CanReplyAll != null) {
				this.Model.CanReplyAll.Value = resp.CanReplyAll;
				this.Model.CanReplyAll.OriginalValue=Model.CanReplyAll.Value;
			}
			if(resp.CanCopyAttachmentsToReply != null) {
				this.Model.CanCopyAttachmentsToReply.Value = resp.CanCopyAttachmentsToReply;
				this.Model.CanCopyAttachmentsToReply.OriginalValue=Model.CanCopyAttachmentsToReply.Value;
			}
			if(resp.BuyerSide != null) {
				this.Model.BuyerSide.Value = resp.BuyerSide;
				this.Model.BuyerSide.OriginalValue=Model.BuyerSide.Value;
			}
			if(resp.MessageRecipients != null && resp.MessageRecipients.Count > 0) {
				this.Model.MessageRecipients.Value = MessagesModelsAdapter.Transform(this.Model.MessageRecipients.Value, resp.MessageRecipients);
				this.Model.MessageRecipients.OriginalValue=Model.MessageRecipients.Value;
			}
			if(resp.ContractNoticeId != null) {
				this.Model.ContractNoticeId.Value = resp.ContractNoticeId;
				this.Model.ContractNoticeId.OriginalValue=Model.ContractNoticeId.Value;
			}
			if(resp.RequestId != null) {
				this.Model.RequestId.Value = resp.RequestId;
				this.Model.RequestId.OriginalValue=Model.RequestId.Value;
			}
			if(resp.AddAttachmentEnabled != null) {
				this.Model.AddAttachmentEnabled.Value = resp.AddAttachmentEnabled;
				this.Model.AddAttachmentEnabled.OriginalValue=Model.AddAttachmentEnabled.Value;
			}
			if(resp.FromContractNoticePublic != null) {
				this.Model.FromContractNoticePublic.Value = resp.FromContractNoticePublic;
				this.Model.FromContractNoticePublic.OriginalValue=Model.FromContractNoticePublic.Value;
			}
			if(resp.ShouldDisplayProcedureRef != null) {
				this.Model.ShouldDisplayProcedureRef.Value = resp.ShouldDisplayProcedureRef;
				this.Model.ShouldDisplayProcedureRef.OriginalValue=Model.ShouldDisplayProcedureRef.Value;
			}
			if(resp.AnnualPurchasingPlanYear != null) {
				this.Model.AnnualPurchasingPlanYear.Value = resp.AnnualPurchasingPlanYear;
				this.Model.AnnualPurchasingPlanYear.OriginalValue=Model.AnnualPurchasingPlanYear.Value;
			}
			if(resp.AnnualPurchasingPlanId != null) {
				this.Model.AnnualPurchasingPlanId.Value = resp.AnnualPurchasingPlanId;
				this.Model.AnnualPurchasingPlanId.OriginalValue=Model.AnnualPurchasingPlanId.Value;
			}
			if(resp.AddQuestionsSelected != null) {
				this.Model.AddQuestionsSelected.Value = resp.AddQuestionsSelected;
				this.Model.AddQuestionsSelected.OriginalValue=Model.AddQuestionsSelected.Value;
			}
			// QuestionsType uses CommonModelsAdapter and, being a collection, is skipped when it
			// has no items.
			if(resp.QuestionsType != null && resp.QuestionsType.Count > 0) {
				this.Model.QuestionsType.Value = CommonModelsAdapter.Transform(this.Model.QuestionsType.Value, resp.QuestionsType);
				this.Model.QuestionsType.OriginalValue=Model.QuestionsType.Value;
			}
			if(resp.FromSupplierCompany != null) {
				this.Model.FromSupplierCompany.Value = resp.FromSupplierCompany;
				this.Model.FromSupplierCompany.OriginalValue=Model.FromSupplierCompany.Value;
			}
			if(resp.ShowDownloadDocument != null) {
				this.Model.ShowDownloadDocument.Value = resp.ShowDownloadDocument;
				this.Model.ShowDownloadDocument.OriginalValue=Model.ShowDownloadDocument.Value;
			}
			// This call runs after every field has been handled, whether or not any was filled. An
			// override of OnAfterFillModel therefore sees the complete model, with Value and
			// OriginalValue already matching for each filled field.
			OnAfterFillModel();
        }
    }
}
