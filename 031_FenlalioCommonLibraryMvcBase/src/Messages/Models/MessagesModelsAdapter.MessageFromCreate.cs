/*
 * Copies a MessageCreateDataContract into a MessageModel one property at a time and returns the
 * model. Each model property is a wrapper with Value and OriginalValue, and both are set, so every
 * property this method writes ends with OriginalValue equal to Value. Contract members that are
 * null-checked are copied only when present; otherwise the model keeps what it already held.
 * Recipients and Questions go through other Transform overloads of this partial class, and
 * SignedMessage and AsynchronousDocument go through DocumentsModelsAdapter.Transform, each
 * receiving the model's current nested value to work from.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Fills the given model, or a new one, from dc; when dc is null nothing is touched and the
        /// incoming model, which may itself be null, is returned as is.
        /// </summary>
        public static MessageModel Transform(MessageModel model, MessageCreateDataContract dc)
        {
            if (dc != null)
            {
                // A caller-supplied model is updated in place and the same instance is returned. A
                // fresh model is created only when there is data to copy, and any guarded property
                // whose contract value is null keeps its MessageModel default.
                if (model == null) model = new MessageModel();
                // InternalUID is assigned directly, with no Value/OriginalValue pair.
                model.InternalUID = dc.InternalUID;

                // Members with no null check, such as Id and the flags below, are overwritten with
                // whatever dc holds, so a second call replaces values set by an earlier one.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the wrapper's Value rather than from dc, so both
                // ends of the pair agree with what the wrapper actually stored; every pair below
                // follows this order.
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.isSent.Value = dc.isSent;
                model.isSent.OriginalValue = model.isSent.Value;
                model.isRead.Value = dc.isRead;
                model.isRead.OriginalValue = model.isRead.Value;
                model.isSigned.Value = dc.isSigned;
                model.isSigned.OriginalValue = model.isSigned.Value;
                // Guarded copy: if an existing model has isPublic true and dc.isPublic is null,
                // both Value and OriginalValue stay as they were. The same rule holds for every
                // member checked against null below.
                if (dc.isPublic != null)
                {
                    model.isPublic.Value = dc.isPublic;
                    model.isPublic.OriginalValue = model.isPublic.Value;
                }
                model.isReply.Value = dc.isReply;
                model.isReply.OriginalValue = model.isReply.Value;
                model.DisableReply.Value = dc.DisableReply;
                model.DisableReply.OriginalValue = model.DisableReply.Value;
                if (dc.ShouldCreateReceipt != null)
                {
                    model.ShouldCreateReceipt.Value = dc.ShouldCreateReceipt;
                    model.ShouldCreateReceipt.OriginalValue = model.ShouldCreateReceipt.Value;
                }
                // Market has no null check and is always replaced by the contract's value.
                model.Market.Value = dc.Market;
                model.Market.OriginalValue = model.Market.Value;
                if (dc.SignedMessageFilename != null)
                {
                    model.SignedMessageFilename.Value = dc.SignedMessageFilename;
                    model.SignedMessageFilename.OriginalValue = model.SignedMessageFilename.Value;
                }
                if (dc.SignedMessageKey != null)
                {
                    model.SignedMessageKey.Value = dc.SignedMessageKey;
                    model.SignedMessageKey.OriginalValue = model.SignedMessageKey.Value;
                }
                if (dc.SignatureKey != null)
                {
                    model.SignatureKey.Value = dc.SignatureKey;
                    model.SignatureKey.OriginalValue = model.SignatureKey.Value;
                }
                if (dc.Subject != null)
                {
                    model.Subject.Value = dc.Subject;
                    model.Subject.OriginalValue = model.Subject.Value;
                }
                model.HasAttachments.Value = dc.HasAttachments;
                model.HasAttachments.OriginalValue = model.HasAttachments.Value;
                model.EnableAttachments.Value = dc.EnableAttachments;
                model.EnableAttachments.OriginalValue = model.EnableAttachments.Value;
                if (dc.ObjectReference != null)
                {
                    model.ObjectReference.Value = dc.ObjectReference;
                    model.ObjectReference.OriginalValue = model.ObjectReference.Value;
                }
                model.MessageType.Value = dc.MessageType;
                model.MessageType.OriginalValue = model.MessageType.Value;
                // The body, like the subject above it, is taken only when supplied, so text
                // already on a reused model survives a contract without it.
                if (dc.MessageBody != null)
                {
                    model.MessageBody.Value = dc.MessageBody;
                    model.MessageBody.OriginalValue = model.MessageBody.Value;
                }
                if (dc.MessageDate != null)
                {
                    model.MessageDate.Value = dc.MessageDate;
                    model.MessageDate.OriginalValue = model.MessageDate.Value;
                }
                if (dc.SentByCompanyCode != null)
                {
                    model.SentByCompanyCode.Value = dc.SentByCompanyCode;
                    model.SentByCompanyCode.OriginalValue = model.SentByCompanyCode.Value;
                }
                if (dc.SentByUserCode != null)
                {
                    model.SentByUserCode.Value = dc.SentByUserCode;
                    model.SentByUserCode.OriginalValue = model.SentByUserCode.Value;
                }
                if (dc.SignedByUserCode != null)
                {
                    model.SignedByUserCode.Value = dc.SignedByUserCode;
                    model.SignedByUserCode.OriginalValue = model.SignedByUserCode.Value;
                }
                // From and FromFriendlyname are replaced unconditionally, unlike the sender and
                // signer codes above them.
                model.From.Value = dc.From;
                model.From.OriginalValue = model.From.Value;
                model.FromFriendlyname.Value = dc.FromFriendlyname;
                model.FromFriendlyname.OriginalValue = model.FromFriendlyname.Value;
                if (dc.BuyerPPI != null)
                {
                    model.BuyerPPI.Value = dc.BuyerPPI;
                    model.BuyerPPI.OriginalValue = model.BuyerPPI.Value;
                }
                if (dc.SupplierPPI != null)
                {
                    model.SupplierPPI.Value = dc.SupplierPPI;
                    model.SupplierPPI.OriginalValue = model.SupplierPPI.Value;
                }
                if (dc.FirstViewerUserCode != null)
                {
                    model.FirstViewerUserCode.Value = dc.FirstViewerUserCode;
                    model.FirstViewerUserCode.OriginalValue = model.FirstViewerUserCode.Value;
                }
                if (dc.FirstViewerDate != null)
                {
                    model.FirstViewerDate.Value = dc.FirstViewerDate;
                    model.FirstViewerDate.OriginalValue = model.FirstViewerDate.Value;
                }
                if (dc.MessageSide != null)
                {
                    model.MessageSide.Value = dc.MessageSide;
                    model.MessageSide.OriginalValue = model.MessageSide.Value;
                }
                // SendOptions and MessageState are replaced unconditionally.
                model.SendOptions.Value = dc.SendOptions;
                model.SendOptions.OriginalValue = model.SendOptions.Value;
                model.MessageState.Value = dc.MessageState;
                model.MessageState.OriginalValue = model.MessageState.Value;
                if (dc.ProcedureUniqueIdentifier != null)
                {
                    model.ProcedureUniqueIdentifier.Value = dc.ProcedureUniqueIdentifier;
                    model.ProcedureUniqueIdentifier.OriginalValue = model.ProcedureUniqueIdentifier.Value;
                }
                if (dc.ProcedureReference != null)
                {
                    model.ProcedureReference.Value = dc.ProcedureReference;
                    model.ProcedureReference.OriginalValue = model.ProcedureReference.Value;
                }
                if (dc.ProcedureDescrition != null)
                {
                    model.ProcedureDescrition.Value = dc.ProcedureDescrition;
                    model.ProcedureDescrition.OriginalValue = model.ProcedureDescrition.Value;
                }
                if (dc.ProcedureLink != null)
                {
                    model.ProcedureLink.Value = dc.ProcedureLink;
                    model.ProcedureLink.OriginalValue = model.ProcedureLink.Value;
                }
                if (dc.AditionalInfo != null)
                {
                    model.AditionalInfo.Value = dc.AditionalInfo;
                    model.AditionalInfo.OriginalValue = model.AditionalInfo.Value;
                }
                // The recipients list is handed to another Transform overload together with the
                // model's current list. Its result is stored whatever dc.Recipients holds, so that
                // overload's handling of a null list decides what ends up here.
                model.Recipients.Value = Transform(model.Recipients.Value, dc.Recipients);
                // OriginalValue receives the same object reference as Value, not a separate copy
                // made here.
                model.Recipients.OriginalValue = model.Recipients.Value;
                if (dc.SignedMessage != null)
                {
                    // The nested document adapter receives the model's existing SignedMessage
                    // value, so it can fill that object rather than start from nothing; this
                    // happens only when the contract carries a document.
                    model.SignedMessage.Value = DocumentsModelsAdapter.Transform(model.SignedMessage.Value, dc.SignedMessage);
                    model.SignedMessage.OriginalValue = model.SignedMessage.Value;
                }
                if (dc.OriginalMessageId != null)
                {
                    model.OriginalMessageId.Value = dc.OriginalMessageId;
                    model.OriginalMessageId.OriginalValue = model.OriginalMessageId.Value;
                }
                if (dc.MessageRecipientsGroup != null)
                {
                    model.MessageRecipientsGroup.Value = dc.MessageRecipientsGroup;
                    model.MessageRecipientsGroup.OriginalValue = model.MessageRecipientsGroup.Value;
                }
                if (dc.AddQuestions != null)
                {
                    model.AddQuestions.Value = dc.AddQuestions;
                    model.AddQuestions.OriginalValue = model.AddQuestions.Value;
                }
                if (dc.Questions != null)
                {
                    // Unlike Recipients, Questions are converted only when the contract has them,
                    // so an absent list leaves the model's questions untouched.
                    model.Questions.Value = Transform(model.Questions.Value, dc.Questions);
                    model.Questions.OriginalValue = model.Questions.Value;
                }
                if (dc.ShouldValidateQuestionsFields != null)
                {
                    model.ShouldValidateQuestionsFields.Value = dc.ShouldValidateQuestionsFields;
                    model.ShouldValidateQuestionsFields.OriginalValue = model.ShouldValidateQuestionsFields.Value;
                }
                if (dc.DocumentRefID != null)
                {
                    model.DocumentRefID.Value = dc.DocumentRefID;
                    model.DocumentRefID.OriginalValue = model.DocumentRefID.Value;
                }
                if (dc.CopiedFromContractNotice != null)
                {
                    model.CopiedFromContractNotice.Value = dc.CopiedFromContractNotice;
                    model.CopiedFromContractNotice.OriginalValue = model.CopiedFromContractNotice.Value;
                }
                if (dc.DeadlineToReplyDate != null)
                {
                    model.DeadlineToReplyDate.Value = dc.DeadlineToReplyDate;
                    model.DeadlineToReplyDate.OriginalValue = model.DeadlineToReplyDate.Value;
                }
                if (dc.AsynchronousDocument != null)
                {
                    // AsynchronousDocument follows the same pattern as SignedMessage: it is
                    // converted by DocumentsModelsAdapter from the model's current value, and only
                    // when the contract supplies one.
                    model.AsynchronousDocument.Value = DocumentsModelsAdapter.Transform(model.AsynchronousDocument.Value, dc.AsynchronousDocument);
                    model.AsynchronousDocument.OriginalValue = model.AsynchronousDocument.Value;
                }
                if (dc.AmendmentUniqueIdentifier != null)
                {
                    model.AmendmentUniqueIdentifier.Value = dc.AmendmentUniqueIdentifier;
                    model.AmendmentUniqueIdentifier.OriginalValue = model.AmendmentUniqueIdentifier.Value;
                }
                // MessageBoxMessagesId is the last guarded copy. Nothing after it depends on the
                // order of the assignments above.
                if (dc.MessageBoxMessagesId != null)
                {
                    model.MessageBoxMessagesId.Value = dc.MessageBoxMessagesId;
                    model.MessageBoxMessagesId.OriginalValue = model.MessageBoxMessagesId.Value;
                }
            }

            // Returns null only when both arguments were null; otherwise it returns the filled
            // model, either the caller's own instance or the newly created one.
            return model;
        }
    }
}
