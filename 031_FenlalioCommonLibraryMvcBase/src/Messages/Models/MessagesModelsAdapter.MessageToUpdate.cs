/*
 * Converts a message view model into the service contract used to update a message, copying only
 * the fields the model marks as set. Each field is guarded by a null check and a HasValue check
 * before it is assigned, so unset fields stay as the new contract has them. Two enum-like fields
 * are converted by cast. The recipient and question collections go through the class's
 * TransformToCUDList, and the two attached documents go through DocumentsModelsAdapter.Transform.
 * The method is static and keeps no state; each call builds a fresh contract.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        #region Transform

        /// <summary>
        /// Builds the update contract field by field from the model, with no reads between fields.
        /// Callers get a contract whose populated members mirror exactly the model wrappers that
        /// carried a value.
        /// </summary>
        public static MessageUpdateDataContract TransformToUpdate(MessageModel model)
        {
            // Starts as null so that a null model falls straight through to the return and yields
            // null, not an empty contract.
            MessageUpdateDataContract result = null;
            if (model != null)
            {
                result = new MessageUpdateDataContract();
                if (model != null)
                    result.InternalUID = model.InternalUID;
                // Fields read through .Value.Value unwrap twice: once from the model's wrapper and
                // once more to reach the plain value the contract property holds.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value.Value;
                if (model.isSent != null && model.isSent.HasValue)
                    result.isSent = model.isSent.Value.Value;
                if (model.isRead != null && model.isRead.HasValue)
                    result.isRead = model.isRead.Value.Value;
                if (model.isSigned != null && model.isSigned.HasValue)
                    result.isSigned = model.isSigned.Value.Value;
                // isPublic is copied with a single .Value, so the wrapper's value is assigned as
                // is rather than unwrapped a second time. ShouldCreateReceipt, Market and the
                // string-like fields below follow the same pattern.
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
                // The cast converts between enum types by underlying numeric value, not by member
                // name. For example, a model side whose numeric value is 1 becomes the
                // MessageOriginSideDataContract member numbered 1, so both enums must keep
                // matching numbering.
                if (model.MessageSide != null && model.MessageSide.HasValue)
                    result.MessageSide = (MessageOriginSideDataContract?)model.MessageSide.Value.Value;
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
                // Recipients is tested only for null, with no HasValue check. Any non-null list,
                // including an empty one, is handed to TransformToCUDList.
                if (model.Recipients != null)
                    result.Recipients = TransformToCUDList(model.Recipients);
                // The signed message document is converted by the documents adapter rather than
                // copied, so the contract receives that adapter's document contract type.
                if (model.SignedMessage != null && model.SignedMessage.HasValue)
                    result.SignedMessage = DocumentsModelsAdapter.Transform(model.SignedMessage.Value);
                if (model.OriginalMessageId != null && model.OriginalMessageId.HasValue)
                    result.OriginalMessageId = model.OriginalMessageId.Value;
                // Like MessageSide, the recipients group is mapped into
                // MessageRecipientsGroupDataContract by its numeric value through a cast to the
                // nullable contract enum.
                if (model.MessageRecipientsGroup != null && model.MessageRecipientsGroup.HasValue)
                    result.MessageRecipientsGroup = (MessageRecipientsGroupDataContract?)model.MessageRecipientsGroup.Value.Value;
                if (model.AddQuestions != null && model.AddQuestions.HasValue)
                    result.AddQuestions = model.AddQuestions.Value;
                // Questions follow the same rule as Recipients: a null check only, then the shared
                // list transform.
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
                // The asynchronous document is converted through the same documents adapter as the
                // signed message above.
                if (model.AsynchronousDocument != null && model.AsynchronousDocument.HasValue)
                    result.AsynchronousDocument = DocumentsModelsAdapter.Transform(model.AsynchronousDocument.Value);
                if (model.AmendmentUniqueIdentifier != null && model.AmendmentUniqueIdentifier.HasValue)
                    result.AmendmentUniqueIdentifier = model.AmendmentUniqueIdentifier.Value;
                // Id and VersionNumber are unwrapped twice, the same way as the flags above. When
                // the model leaves them unset, the contract keeps whatever its own initialization
                // gives these properties.
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.MessageBoxMessagesId != null && model.MessageBoxMessagesId.HasValue)
                    result.MessageBoxMessagesId = model.MessageBoxMessagesId.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }
            // Returns null for a null model; otherwise returns the newly built contract, with
            // every unset field left untouched.
            return result;
        }

        #endregion Transform
    }
}
