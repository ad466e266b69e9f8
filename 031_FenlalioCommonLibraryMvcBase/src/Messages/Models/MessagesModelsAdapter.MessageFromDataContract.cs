/*
 * Copies one message from its service data contract onto a MessageModel, creating the model if
 * none is supplied, and returns it. Each field is written to its wrapper's Value and then mirrored
 * into OriginalValue, so after the call the two match for every field that was written. Some
 * fields are copied unconditionally, while many are written only when the contract's value is
 * non-null, leaving the model's existing value in place otherwise. Recipients, Questions and the
 * two document fields are converted by other Transform methods rather than assigned. An audit step
 * runs last, once every field has been copied.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Returns the model it filled, which is a new instance when model is null, so callers
        /// should use the return value rather than rely on their argument. If dc is null nothing is
        /// touched and model is returned as given, null included.
        /// </summary>
        public static MessageModel Transform(MessageModel model, MessageDataContract dc)
        {
            // A null contract skips everything, including the audit step at the end, so the result
            // equals the input model reference.
            if (dc != null)
            {
                // A fresh model is created only here; when one is supplied, fields skipped by the
                // null checks below keep the values already on it.
                if (model == null)
                    model = new MessageModel();
                // InternalUID is assigned directly, with no Value/OriginalValue pair, unlike the
                // wrapped fields that follow.
                model.InternalUID = dc.InternalUID;
                // Assignments such as Id.Value assume the model's field wrappers already exist,
                // because their Value property is set directly; a model whose Id is null would
                // throw here.
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after the load makes the two equal for
                // this field, and the same pair of steps repeats for every field below.
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.isSent.Value = dc.isSent;
                model.isSent.OriginalValue = model.isSent.Value;
                model.isRead.Value = dc.isRead;
                model.isRead.OriginalValue = model.isRead.Value;
                model.isSigned.Value = dc.isSigned;
                model.isSigned.OriginalValue = model.isSigned.Value;
                // From here on, a null in the contract means "leave as is": for example, if a
                // supplied model has isPublic set and dc.isPublic is null, both isPublic.Value and
                // isPublic.OriginalValue keep their earlier contents.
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
                // Market, like Id, the flags and MessageType, is copied with no null check, so the
                // contract's value always replaces the model's, null included if the type allows
                // it.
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
                // From and FromFriendlyname are unguarded, unlike the sender codes just above, so
                // a null from the contract overwrites an existing value here rather than being
                // skipped.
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
                // SendOptions and MessageState are also overwritten unconditionally, so a reused
                // model always reflects the contract for these two.
                model.SendOptions.Value= dc.SendOptions;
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
                // Recipients has no null guard. The call goes to another Transform overload chosen
                // by the argument types, and it receives the model's current recipients together
                // with dc.Recipients. Whatever that overload returns becomes both Value and
                // OriginalValue, even when dc.Recipients is null.
                model.Recipients.Value=Transform(model.Recipients.Value, dc.Recipients);
                model.Recipients.OriginalValue = model.Recipients.Value;
                if (dc.SignedMessage != null)
                {
                    // The nested signed document goes through the documents adapter. That adapter
                    // gets the model's current document value and the contract, and its result is
                    // stored. Because of the guard above, a null contract document leaves the
                    // existing one in place.
                    model.SignedMessage.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.SignedMessage.Value, dc.SignedMessage);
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
                    // Questions, unlike Recipients, is converted only when the contract supplies
                    // it. The overload is passed the existing Value, so its result replaces that
                    // value and is mirrored into OriginalValue.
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
                    // Same pattern as SignedMessage, using the documents adapter. The model's
                    // existing asynchronous document is handed in, and the returned value is
                    // stored as both Value and OriginalValue.
                    model.AsynchronousDocument.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.AsynchronousDocument.Value, dc.AsynchronousDocument);
                    model.AsynchronousDocument.OriginalValue = model.AsynchronousDocument.Value;
                }
                if (dc.AmendmentUniqueIdentifier != null)
                {
                    model.AmendmentUniqueIdentifier.Value = dc.AmendmentUniqueIdentifier;
                    model.AmendmentUniqueIdentifier.OriginalValue = model.AmendmentUniqueIdentifier.Value;
                }
                if (dc.MessageBoxMessagesId != null)
                {
                    model.MessageBoxMessagesId.Value = dc.MessageBoxMessagesId;
                    model.MessageBoxMessagesId.OriginalValue = model.MessageBoxMessagesId.Value;
                }
                // Called after every field is copied and only for a non-null contract, so the
                // audit fill sees a fully populated model and never runs when dc is null.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // Reached on both paths. It is the untouched input when dc is null, and otherwise the
            // filled (possibly newly created) model.
            return model;
        }
    }
}
