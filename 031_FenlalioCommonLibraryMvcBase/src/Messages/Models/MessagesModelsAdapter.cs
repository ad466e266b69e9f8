/*
 * Converts a message view model into the service's message data contract, copying only the fields
 * that the model marks as set. Transform builds a new contract and checks each wrapped property on
 * the model before assigning its value. It passes the recipient and question lists to
 * TransformToCUDList and the nested document models to DocumentsModelsAdapter.Transform. Last, it
 * hands the contract and its source model to ModelHelper.FillAuditData. A null model gives a null
 * result, with no contract built and no audit step run.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Any field the model leaves unset keeps the default the new contract has. Example: a
        /// model with only Subject and isRead set gives a contract with Subject, isRead,
        /// InternalUID and the audit data filled, and every other field at the contract's own
        /// default.
        /// </summary>
        public static MessageDataContract Transform(MessageModel model)
        {
            // Starting at null lets a null model go straight to the return, so no contract is
            // created and FillAuditData is never called.
            MessageDataContract result = null;
            if (model != null)
            {
                result = new MessageDataContract();
                // InternalUID is assigned directly, with no HasValue check, so it reaches the
                // contract whenever a non-null model is given, whether or not the model set it.
                if (model != null)
                    result.InternalUID = model.InternalUID;
                // Every wrapped field below follows the same rule: the wrapper must be non-null
                // and report HasValue, or the assignment is skipped. This keeps unset model fields
                // from being written to the contract at all. Where .Value.Value appears, as here,
                // the wrapped value is itself wrapped, and the contract gets the inner value.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value.Value;
                if (model.isSent != null && model.isSent.HasValue)
                    result.isSent = model.isSent.Value.Value;
                if (model.isRead != null && model.isRead.HasValue)
                    result.isRead = model.isRead.Value.Value;
                if (model.isSigned != null && model.isSigned.HasValue)
                    result.isSigned = model.isSigned.Value.Value;
                // Unlike isSent, isRead and isSigned, isPublic reads .Value only once, so the
                // wrapped value itself is assigned. ShouldCreateReceipt, Market and the string and
                // date fields work the same way.
                if (model.isPublic != null && model.isPublic.HasValue)
                    result.isPublic = model.isPublic.Value;
                if (model.isReply != null && model.isReply.HasValue)
                    result.isReply = model.isReply.Value.Value;
                if (model.DisableReply != null && model.DisableReply.HasValue)
                    result.DisableReply = model.DisableReply.Value.Value;
                if (model.ShouldCreateReceipt != null && model.ShouldCreateReceipt.HasValue)
                    result.ShouldCreateReceipt = model.ShouldCreateReceipt.Value;
                if (model.Market != null && model.Market.HasValue)
                    result.Market = model.Market.Value;
                if (model.SignedMessageFilename != null && model.SignedMessageFilename.HasValue)
                    result.SignedMessageFilename = model.SignedMessageFilename.Value;
                if (model.SignedMessageKey != null && model.SignedMessageKey.HasValue)
                    result.SignedMessageKey = model.SignedMessageKey.Value;
                if (model.SignatureKey != null && model.SignatureKey.HasValue)
                    result.SignatureKey = model.SignatureKey.Value;
                if (model.Subject != null && model.Subject.HasValue)
                    result.Subject = model.Subject.Value;
                if (model.HasAttachments != null && model.HasAttachments.HasValue)
                    result.HasAttachments = model.HasAttachments.Value.Value;
                if (model.EnableAttachments != null && model.EnableAttachments.HasValue)
                    result.EnableAttachments = model.EnableAttachments.Value.Value;
                if (model.ObjectReference != null && model.ObjectReference.HasValue)
                    result.ObjectReference = model.ObjectReference.Value;
                // MessageType, MessageSide, SendOptions, MessageState, MessageRecipientsGroup and
                // Id all go through two levels of wrapping, like the boolean flags above.
                if (model.MessageType != null && model.MessageType.HasValue)
                    result.MessageType = model.MessageType.Value.Value;
                if (model.MessageBody != null && model.MessageBody.HasValue)
                    result.MessageBody = model.MessageBody.Value;
                if (model.MessageDate != null && model.MessageDate.HasValue)
                    result.MessageDate = model.MessageDate.Value;
                if (model.SentByCompanyCode != null && model.SentByCompanyCode.HasValue)
                    result.SentByCompanyCode = model.SentByCompanyCode.Value;
                if (model.SentByUserCode != null && model.SentByUserCode.HasValue)
                    result.SentByUserCode = model.SentByUserCode.Value;
                if (model.SignedByUserCode != null && model.SignedByUserCode.HasValue)
                    result.SignedByUserCode = model.SignedByUserCode.Value;
                if (model.From != null && model.From.HasValue)
                    result.From = model.From.Value;
                if (model.FromFriendlyname != null && model.FromFriendlyname.HasValue)
                    result.FromFriendlyname = model.FromFriendlyname.Value;
                if (model.BuyerPPI != null && model.BuyerPPI.HasValue)
                    result.BuyerPPI = model.BuyerPPI.Value;
                if (model.SupplierPPI != null && model.SupplierPPI.HasValue)
                    result.SupplierPPI = model.SupplierPPI.Value;
                if (model.FirstViewerUserCode != null && model.FirstViewerUserCode.HasValue)
                    result.FirstViewerUserCode = model.FirstViewerUserCode.Value;
                if (model.FirstViewerDate != null && model.FirstViewerDate.HasValue)
                    result.FirstViewerDate = model.FirstViewerDate.Value;
                if (model.MessageSide != null && model.MessageSide.HasValue)
                    result.MessageSide = model.MessageSide.Value.Value;
                if (model.SendOptions != null && model.SendOptions.HasValue)
                    result.SendOptions = model.SendOptions.Value.Value;
                if (model.MessageState != null && model.MessageState.HasValue)
                    result.MessageState = model.MessageState.Value.Value;
                if (model.ProcedureUniqueIdentifier != null && model.ProcedureUniqueIdentifier.HasValue)
                    result.ProcedureUniqueIdentifier = model.ProcedureUniqueIdentifier.Value;
                if (model.ProcedureReference != null && model.ProcedureReference.HasValue)
                    result.ProcedureReference = model.ProcedureReference.Value;
                if (model.ProcedureDescrition != null && model.ProcedureDescrition.HasValue)
                    result.ProcedureDescrition = model.ProcedureDescrition.Value;
                if (model.ProcedureLink != null && model.ProcedureLink.HasValue)
                    result.ProcedureLink = model.ProcedureLink.Value;
                if (model.AditionalInfo != null && model.AditionalInfo.HasValue)
                    result.AditionalInfo = model.AditionalInfo.Value;
                // Collections have no HasValue check. Any non-null Recipients list, even an empty
                // one, goes through TransformToCUDList, while a null list leaves the contract's
                // Recipients as it was.
                if (model.Recipients != null)
                    result.Recipients = TransformToCUDList(model.Recipients);
                // The nested document model is converted by the documents adapter, not assigned,
                // so the contract holds a document contract built from the model's value instead
                // of the view model itself.
                if (model.SignedMessage != null && model.SignedMessage.HasValue)
                    result.SignedMessage = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.SignedMessage.Value);
                if (model.OriginalMessageId != null && model.OriginalMessageId.HasValue)
                    result.OriginalMessageId = model.OriginalMessageId.Value;
                if (model.MessageRecipientsGroup != null && model.MessageRecipientsGroup.HasValue)
                    result.MessageRecipientsGroup = model.MessageRecipientsGroup.Value.Value;
                if (model.AddQuestions != null && model.AddQuestions.HasValue)
                    result.AddQuestions = model.AddQuestions.Value;
                // Questions follows the same null-only rule as Recipients. An empty list is still
                // converted, so the contract gets a converted list instead of keeping its default.
                if (model.Questions != null)
                    result.Questions = TransformToCUDList(model.Questions);
                if (model.ShouldValidateQuestionsFields != null && model.ShouldValidateQuestionsFields.HasValue)
                    result.ShouldValidateQuestionsFields = model.ShouldValidateQuestionsFields.Value;
                if (model.DocumentRefID != null && model.DocumentRefID.HasValue)
                    result.DocumentRefID = model.DocumentRefID.Value;
                if (model.CopiedFromContractNotice != null && model.CopiedFromContractNotice.HasValue)
                    result.CopiedFromContractNotice = model.CopiedFromContractNotice.Value;
                if (model.DeadlineToReplyDate != null && model.DeadlineToReplyDate.HasValue)
                    result.DeadlineToReplyDate = model.DeadlineToReplyDate.Value;
                // AsynchronousDocument is converted the same way as SignedMessage, only when its
                // wrapper is present and has a value.
                if (model.AsynchronousDocument != null && model.AsynchronousDocument.HasValue)
                    result.AsynchronousDocument = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.AsynchronousDocument.Value);
                if (model.AmendmentUniqueIdentifier != null && model.AmendmentUniqueIdentifier.HasValue)
                    result.AmendmentUniqueIdentifier = model.AmendmentUniqueIdentifier.Value;
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.MessageBoxMessagesId != null && model.MessageBoxMessagesId.HasValue)
                    result.MessageBoxMessagesId = model.MessageBoxMessagesId.Value;
                // Runs only for a non-null model and only after every field is assigned, so the
                // audit helper receives the fully built contract together with the model it came
                // from.
                ModelHelper.FillAuditData(result, model);
            }
            // The result is null exactly when the model was null; otherwise it is the newly
            // created contract.
            return result;
        }
    }
}
