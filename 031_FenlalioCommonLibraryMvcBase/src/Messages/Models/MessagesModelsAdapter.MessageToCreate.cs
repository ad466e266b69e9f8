/*
 * Converts a MessageModel into a new MessageCreateDataContract, or returns null when there is no
 * model. Almost every model field is a wrapper, and a value is copied only when its wrapper is
 * non-null and reports HasValue, so absent fields keep whatever default the contract gives them.
 * Plain values are assigned directly. Recipient and question collections go through
 * TransformToCUDList, and the two document fields go through DocumentsModelsAdapter.Transform, so
 * nested objects are converted rather than shared. The method keeps no state, and each call builds
 * its own contract.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {

        /// <summary>
        /// Takes each field from the model independently, so a model with only some wrappers set
        /// gives a partial contract. For example, if Subject holds "Hi" and the isRead wrapper is
        /// null, the result has Subject "Hi" and leaves isRead at the contract default. A null
        /// model skips all of this and falls through to return null.
        /// </summary>
        public static MessageCreateDataContract TransformToCreate(MessageModel model)
        {
            // Starts as null so that the single return at the end covers both the null-model case
            // and the built contract.
            MessageCreateDataContract dataContract = null;
            if (model != null)
            {
                // The contract is created before any field is read, so even a model whose wrappers
                // are all empty or null yields a non-null contract with default values.
                dataContract = new MessageCreateDataContract();
                if (model != null)
                {
                    // InternalUID is the only scalar copied without a HasValue test, so whatever
                    // the model holds here, including a default or null, is always carried over.
                    dataContract.InternalUID = model.InternalUID;
                }
                // This test pattern repeats for every optional field: the null check keeps
                // HasValue from being called on a missing wrapper, and HasValue separates "not
                // supplied" from a supplied value. Only when both pass is anything written to the
                // contract.
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                 {
                     // The value is read through two levels of Value here and for the other flags,
                     // the ids and the enum-like fields, so the contract receives the innermost
                     // value rather than the holder around it.
                     dataContract.UniqueIdentifier = model.UniqueIdentifier.Value.Value;
                 }
                if(model.isSent != null && model.isSent.HasValue)
                 {
                     dataContract.isSent = model.isSent.Value.Value;
                 }
                if(model.isRead != null && model.isRead.HasValue)
                 {
                     dataContract.isRead = model.isRead.Value.Value;
                 }
                if(model.isSigned != null && model.isSigned.HasValue)
                 {
                     dataContract.isSigned = model.isSigned.Value.Value;
                 }
                if(model.isPublic != null && model.isPublic.HasValue)
                 {
                     // isPublic reads a single Value, unlike its neighbouring flags, so the
                     // wrapper's payload is assigned to the contract as it is.
                     dataContract.isPublic = model.isPublic.Value;
                 }
                if(model.isReply != null && model.isReply.HasValue)
                 {
                     dataContract.isReply = model.isReply.Value.Value;
                 }
                if(model.DisableReply != null && model.DisableReply.HasValue)
                 {
                     dataContract.DisableReply = model.DisableReply.Value.Value;
                 }
                if(model.ShouldCreateReceipt != null && model.ShouldCreateReceipt.HasValue)
                 {
                     // ShouldCreateReceipt, like isPublic, copies a single Value rather than the
                     // two-level read used by most flags.
                     dataContract.ShouldCreateReceipt = model.ShouldCreateReceipt.Value;
                 }
                if(model.Market != null && model.Market.HasValue)
                 {
                     // From here down, the text, date and code fields mostly take a single Value.
                     // The payload's type must match the contract property, or this would not
                     // compile.
                     dataContract.Market = model.Market.Value;
                 }
                if(model.SignedMessageFilename != null && model.SignedMessageFilename.HasValue)
                 {
                     dataContract.SignedMessageFilename = model.SignedMessageFilename.Value;
                 }
                if(model.SignedMessageKey != null && model.SignedMessageKey.HasValue)
                 {
                     dataContract.SignedMessageKey = model.SignedMessageKey.Value;
                 }
                if(model.SignatureKey != null && model.SignatureKey.HasValue)
                 {
                     dataContract.SignatureKey = model.SignatureKey.Value;
                 }
                if(model.Subject != null && model.Subject.HasValue)
                 {
                     dataContract.Subject = model.Subject.Value;
                 }
                if(model.HasAttachments != null && model.HasAttachments.HasValue)
                 {
                     dataContract.HasAttachments = model.HasAttachments.Value.Value;
                 }
                if(model.EnableAttachments != null && model.EnableAttachments.HasValue)
                 {
                     dataContract.EnableAttachments = model.EnableAttachments.Value.Value;
                 }
                if(model.ObjectReference != null && model.ObjectReference.HasValue)
                 {
                     dataContract.ObjectReference = model.ObjectReference.Value;
                 }
                if(model.MessageType != null && model.MessageType.HasValue)
                 {
                     dataContract.MessageType = model.MessageType.Value.Value;
                 }
                if(model.MessageBody != null && model.MessageBody.HasValue)
                 {
                     dataContract.MessageBody = model.MessageBody.Value;
                 }
                if(model.MessageDate != null && model.MessageDate.HasValue)
                 {
                     dataContract.MessageDate = model.MessageDate.Value;
                 }
                if(model.SentByCompanyCode != null && model.SentByCompanyCode.HasValue)
                 {
                     dataContract.SentByCompanyCode = model.SentByCompanyCode.Value;
                 }
                if(model.SentByUserCode != null && model.SentByUserCode.HasValue)
                 {
                     dataContract.SentByUserCode = model.SentByUserCode.Value;
                 }
                if(model.SignedByUserCode != null && model.SignedByUserCode.HasValue)
                 {
                     dataContract.SignedByUserCode = model.SignedByUserCode.Value;
                 }
                if(model.From != null && model.From.HasValue)
                 {
                     dataContract.From = model.From.Value;
                 }
                if(model.FromFriendlyname != null && model.FromFriendlyname.HasValue)
                 {
                     dataContract.FromFriendlyname = model.FromFriendlyname.Value;
                 }
                if(model.BuyerPPI != null && model.BuyerPPI.HasValue)
                 {
                     dataContract.BuyerPPI = model.BuyerPPI.Value;
                 }
                if(model.SupplierPPI != null && model.SupplierPPI.HasValue)
                 {
                     dataContract.SupplierPPI = model.SupplierPPI.Value;
                 }
                if(model.FirstViewerUserCode != null && model.FirstViewerUserCode.HasValue)
                 {
                     dataContract.FirstViewerUserCode = model.FirstViewerUserCode.Value;
                 }
                if(model.FirstViewerDate != null && model.FirstViewerDate.HasValue)
                 {
                     dataContract.FirstViewerDate = model.FirstViewerDate.Value;
                 }
                if(model.MessageSide != null && model.MessageSide.HasValue)
                 {
                     dataContract.MessageSide = model.MessageSide.Value.Value;
                 }
                if(model.SendOptions != null && model.SendOptions.HasValue)
                 {
                     dataContract.SendOptions = model.SendOptions.Value.Value;
                 }
                if(model.MessageState != null && model.MessageState.HasValue)
                 {
                     dataContract.MessageState = model.MessageState.Value.Value;
                 }
                if(model.ProcedureUniqueIdentifier != null && model.ProcedureUniqueIdentifier.HasValue)
                 {
                     dataContract.ProcedureUniqueIdentifier = model.ProcedureUniqueIdentifier.Value;
                 }
                if(model.ProcedureReference != null && model.ProcedureReference.HasValue)
                 {
                     dataContract.ProcedureReference = model.ProcedureReference.Value;
                 }
                if(model.ProcedureDescrition != null && model.ProcedureDescrition.HasValue)
                 {
                     dataContract.ProcedureDescrition = model.ProcedureDescrition.Value;
                 }
                if(model.ProcedureLink != null && model.ProcedureLink.HasValue)
                 {
                     dataContract.ProcedureLink = model.ProcedureLink.Value;
                 }
                if(model.AditionalInfo != null && model.AditionalInfo.HasValue)
                 {
                     dataContract.AditionalInfo = model.AditionalInfo.Value;
                 }
                // The collections have no HasValue wrapper, so being non-null is the only
                // condition. A null list leaves the contract's Recipients untouched, while an
                // empty list is still passed on for conversion.
                if(model.Recipients != null)
                {
                    // TransformToCUDList is a member of this adapter. The contract gets its
                    // converted list rather than the model's own collection object.
                    dataContract.Recipients = TransformToCUDList(model.Recipients);
                }
                if(model.SignedMessage != null && model.SignedMessage.HasValue)
                 {
                     // The signed message document is converted by the documents adapter, so the
                     // contract holds that adapter's result and not the model's document object.
                     dataContract.SignedMessage = Documents.Models.DocumentsModelsAdapter.Transform(model.SignedMessage.Value);
                 }
                if(model.OriginalMessageId != null && model.OriginalMessageId.HasValue)
                 {
                     dataContract.OriginalMessageId = model.OriginalMessageId.Value;
                 }
                if(model.MessageRecipientsGroup != null && model.MessageRecipientsGroup.HasValue)
                 {
                     // MessageRecipientsGroup uses the two-level read, which is separate from the
                     // Recipients list handled above.
                     dataContract.MessageRecipientsGroup = model.MessageRecipientsGroup.Value.Value;
                 }
                if(model.AddQuestions != null && model.AddQuestions.HasValue)
                 {
                     dataContract.AddQuestions = model.AddQuestions.Value;
                 }
                // Questions follow the same rule as Recipients: only a null check, then conversion
                // through TransformToCUDList.
                if(model.Questions != null)
                {
                    dataContract.Questions = TransformToCUDList(model.Questions);
                }
                // ShouldValidateQuestionsFields is copied on its own. Nothing here ties it to
                // whether Questions or AddQuestions were set.
                if(model.ShouldValidateQuestionsFields != null && model.ShouldValidateQuestionsFields.HasValue)
                 {
                     dataContract.ShouldValidateQuestionsFields = model.ShouldValidateQuestionsFields.Value;
                 }
                if(model.DocumentRefID != null && model.DocumentRefID.HasValue)
                 {
                     dataContract.DocumentRefID = model.DocumentRefID.Value;
                 }
                if(model.CopiedFromContractNotice != null && model.CopiedFromContractNotice.HasValue)
                 {
                     dataContract.CopiedFromContractNotice = model.CopiedFromContractNotice.Value;
                 }
                if(model.DeadlineToReplyDate != null && model.DeadlineToReplyDate.HasValue)
                 {
                     dataContract.DeadlineToReplyDate = model.DeadlineToReplyDate.Value;
                 }
                if(model.AsynchronousDocument != null && model.AsynchronousDocument.HasValue)
                 {
                     // The asynchronous document goes through the same documents adapter as the
                     // signed message, so both document fields in the contract are converted
                     // objects.
                     dataContract.AsynchronousDocument = Documents.Models.DocumentsModelsAdapter.Transform(model.AsynchronousDocument.Value);
                 }
                if(model.AmendmentUniqueIdentifier != null && model.AmendmentUniqueIdentifier.HasValue)
                 {
                     dataContract.AmendmentUniqueIdentifier = model.AmendmentUniqueIdentifier.Value;
                 }
                if(model.Id != null && model.Id.HasValue)
                 {
                     // Id is copied only when supplied, with the same two-level read. Otherwise it
                     // stays at the contract default.
                     dataContract.Id = model.Id.Value.Value;
                 }
                if(model.MessageBoxMessagesId != null && model.MessageBoxMessagesId.HasValue)
                 {
                     dataContract.MessageBoxMessagesId = model.MessageBoxMessagesId.Value;
                 }
            }
            // Returns null only when the input model was null. Every other input gives a populated
            // or default-filled contract.
            return dataContract;
        }
    }
}
