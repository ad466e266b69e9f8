/*
 * Copies the fields of a message update contract onto a message model and returns that model,
 * creating one when none is passed. Every field handled after InternalUID is written twice: first
 * its Value, then its OriginalValue is set to that same Value, so each copied field leaves the two
 * equal. Fields whose contract value is a nullable or reference type are mostly copied only when
 * present, so an absent value keeps whatever the model already held. Recipients, Questions and the
 * two document fields go through further Transform overloads, which receive the model's current
 * value so it can be reused.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using DC = Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Generated = Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

    public static partial class MessagesModelsAdapter
    {

        /// <summary>
        /// Transform a MessageUpdateDataContract into a MessageModel.
        /// </summary>
        public static MessageModel Transform(MessageModel model, DC.MessageUpdateDataContract dc)
        {
            // With a null contract nothing is touched and the incoming model is returned as is.
            // That result is null when the model was null too.
            if (dc != null)
            {
                // Callers may pass null to get a fresh model. That is why the result must be taken
                // from the return value rather than from the argument.
                if (model == null) { model = new MessageModel(); }
                // InternalUID is a plain property with no Value/OriginalValue pair, so it is
                // assigned once.
                model.InternalUID = dc.InternalUID;
                // Value is set before OriginalValue on each pair. The second assignment reads the
                // first, so swapping the two lines would copy the old value into OriginalValue.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.isSent.Value = dc.isSent;
                model.isSent.OriginalValue = model.isSent.Value;
                model.isRead.Value = dc.isRead;
                model.isRead.OriginalValue = model.isRead.Value;
                model.isSigned.Value = dc.isSigned;
                model.isSigned.OriginalValue = model.isSigned.Value;
                // HasValue guards this nullable. For example, a contract with isPublic null leaves
                // model.isPublic at its previous Value and OriginalValue rather than clearing it.
                if (dc.isPublic.HasValue) { model.isPublic.Value = dc.isPublic;
                    model.isPublic.OriginalValue = model.isPublic.Value; }
                model.isReply.Value = dc.isReply;
                model.isReply.OriginalValue = model.isReply.Value;
                model.DisableReply.Value = dc.DisableReply;
                model.DisableReply.OriginalValue = model.DisableReply.Value;
                if (dc.ShouldCreateReceipt.HasValue) { model.ShouldCreateReceipt.Value = dc.ShouldCreateReceipt;
                    model.ShouldCreateReceipt.OriginalValue = model.ShouldCreateReceipt.Value; }
                // Fields without a guard, such as Market, are always overwritten with the
                // contract's value, including null where the type allows it.
                model.Market.Value = dc.Market;
                model.Market.OriginalValue = model.Market.Value;
                // Reference fields are copied only when non-null. For example, if
                // model.Subject.Value is "X" and dc.Subject is null, Subject stays "X".
                if (dc.SignedMessageFilename != null) { model.SignedMessageFilename.Value = dc.SignedMessageFilename;
                    model.SignedMessageFilename.OriginalValue = model.SignedMessageFilename.Value; }
                if (dc.SignedMessageKey != null) { model.SignedMessageKey.Value = dc.SignedMessageKey;
                    model.SignedMessageKey.OriginalValue = model.SignedMessageKey.Value; }
                if (dc.SignatureKey != null) { model.SignatureKey.Value = dc.SignatureKey;
                    model.SignatureKey.OriginalValue = model.SignatureKey.Value; }
                if (dc.Subject != null) { model.Subject.Value = dc.Subject;
                    model.Subject.OriginalValue = model.Subject.Value; }
                model.HasAttachments.Value = dc.HasAttachments;
                model.HasAttachments.OriginalValue = model.HasAttachments.Value;
                model.EnableAttachments.Value = dc.EnableAttachments;
                model.EnableAttachments.OriginalValue = model.EnableAttachments.Value;
                if (dc.ObjectReference != null) { model.ObjectReference.Value = dc.ObjectReference;
                    model.ObjectReference.OriginalValue = model.ObjectReference.Value; }
                model.MessageType.Value = dc.MessageType;
                model.MessageType.OriginalValue = model.MessageType.Value;
                if (dc.MessageBody != null) { model.MessageBody.Value = dc.MessageBody;
                    model.MessageBody.OriginalValue = model.MessageBody.Value; }
                if (dc.MessageDate.HasValue) { model.MessageDate.Value = dc.MessageDate;
                    model.MessageDate.OriginalValue = model.MessageDate.Value; }
                if (dc.SentByCompanyCode != null) { model.SentByCompanyCode.Value = dc.SentByCompanyCode;
                    model.SentByCompanyCode.OriginalValue = model.SentByCompanyCode.Value; }
                if (dc.SentByUserCode != null) { model.SentByUserCode.Value = dc.SentByUserCode;
                    model.SentByUserCode.OriginalValue = model.SentByUserCode.Value; }
                if (dc.SignedByUserCode != null) { model.SignedByUserCode.Value = dc.SignedByUserCode;
                    model.SignedByUserCode.OriginalValue = model.SignedByUserCode.Value; }
                // From and FromFriendlyname have no null guard, unlike the sender codes above. An
                // update lacking them replaces whatever the model held.
                model.From.Value = dc.From;
                model.From.OriginalValue = model.From.Value;
                model.FromFriendlyname.Value = dc.FromFriendlyname;
                model.FromFriendlyname.OriginalValue = model.FromFriendlyname.Value;
                if (dc.BuyerPPI != null) { model.BuyerPPI.Value = dc.BuyerPPI;
                    model.BuyerPPI.OriginalValue = model.BuyerPPI.Value; }
                if (dc.SupplierPPI != null) { model.SupplierPPI.Value = dc.SupplierPPI;
                    model.SupplierPPI.OriginalValue = model.SupplierPPI.Value; }
                if (dc.FirstViewerUserCode != null) { model.FirstViewerUserCode.Value = dc.FirstViewerUserCode;
                    model.FirstViewerUserCode.OriginalValue = model.FirstViewerUserCode.Value; }
                if (dc.FirstViewerDate.HasValue) { model.FirstViewerDate.Value = dc.FirstViewerDate;
                    model.FirstViewerDate.OriginalValue = model.FirstViewerDate.Value; }
                if (dc.MessageSide.HasValue) { model.MessageSide.Value = dc.MessageSide;
                    model.MessageSide.OriginalValue = model.MessageSide.Value; }
                model.SendOptions.Value = dc.SendOptions;
                model.SendOptions.OriginalValue = model.SendOptions.Value;
                model.MessageState.Value = dc.MessageState;
                model.MessageState.OriginalValue = model.MessageState.Value;
                if (dc.ProcedureUniqueIdentifier != null) { model.ProcedureUniqueIdentifier.Value = dc.ProcedureUniqueIdentifier;
                    model.ProcedureUniqueIdentifier.OriginalValue = model.ProcedureUniqueIdentifier.Value; }
                if (dc.ProcedureReference != null) { model.ProcedureReference.Value = dc.ProcedureReference;
                    model.ProcedureReference.OriginalValue = model.ProcedureReference.Value; }
                if (dc.ProcedureDescrition != null) { model.ProcedureDescrition.Value = dc.ProcedureDescrition;
                    model.ProcedureDescrition.OriginalValue = model.ProcedureDescrition.Value; }
                if (dc.ProcedureLink != null) { model.ProcedureLink.Value = dc.ProcedureLink;
                    model.ProcedureLink.OriginalValue = model.ProcedureLink.Value; }
                if (dc.AditionalInfo != null) { model.AditionalInfo.Value = dc.AditionalInfo;
                    model.AditionalInfo.OriginalValue = model.AditionalInfo.Value; }
                // Recipients is the one nested collection passed on with no null check. The
                // overload in this partial class gets the current model value and dc.Recipients as
                // they are, and its result becomes both Value and OriginalValue.
                model.Recipients.Value = MessagesModelsAdapter.Transform(model.Recipients.Value, dc.Recipients);
                model.Recipients.OriginalValue = model.Recipients.Value;
                // Documents are converted by DocumentsModelsAdapter.Transform only when the
                // contract carries one. The existing SignedMessage value is handed in so that the
                // overload can build on it.
                if (dc.SignedMessage != null) { model.SignedMessage.Value = DocumentsModelsAdapter.Transform(model.SignedMessage.Value, dc.SignedMessage);
                    model.SignedMessage.OriginalValue = model.SignedMessage.Value; }
                if (dc.OriginalMessageId.HasValue) { model.OriginalMessageId.Value = dc.OriginalMessageId;
                    model.OriginalMessageId.OriginalValue = model.OriginalMessageId.Value; }
                if (dc.MessageRecipientsGroup.HasValue) { model.MessageRecipientsGroup.Value = dc.MessageRecipientsGroup;
                    model.MessageRecipientsGroup.OriginalValue = model.MessageRecipientsGroup.Value; }
                if (dc.AddQuestions.HasValue) { model.AddQuestions.Value = dc.AddQuestions;
                    model.AddQuestions.OriginalValue = model.AddQuestions.Value; }
                // Unlike Recipients, Questions is converted only when the contract supplies it.
                // Otherwise the model's existing questions stay in place.
                if (dc.Questions != null) { model.Questions.Value = MessagesModelsAdapter.Transform(model.Questions.Value, dc.Questions);
                    model.Questions.OriginalValue = model.Questions.Value; }
                if (dc.ShouldValidateQuestionsFields.HasValue) { model.ShouldValidateQuestionsFields.Value = dc.ShouldValidateQuestionsFields;
                    model.ShouldValidateQuestionsFields.OriginalValue = model.ShouldValidateQuestionsFields.Value; }
                if (dc.DocumentRefID != null) { model.DocumentRefID.Value = dc.DocumentRefID;
                    model.DocumentRefID.OriginalValue = model.DocumentRefID.Value; }
                if (dc.CopiedFromContractNotice.HasValue) { model.CopiedFromContractNotice.Value = dc.CopiedFromContractNotice;
                    model.CopiedFromContractNotice.OriginalValue = model.CopiedFromContractNotice.Value; }
                if (dc.DeadlineToReplyDate.HasValue) { model.DeadlineToReplyDate.Value = dc.DeadlineToReplyDate;
                    model.DeadlineToReplyDate.OriginalValue = model.DeadlineToReplyDate.Value; }
                // AsynchronousDocument follows the same pattern as SignedMessage: it is converted
                // from the current model value and only replaced when the contract includes one.
                if (dc.AsynchronousDocument != null) { model.AsynchronousDocument.Value = DocumentsModelsAdapter.Transform(model.AsynchronousDocument.Value, dc.AsynchronousDocument);
                    model.AsynchronousDocument.OriginalValue = model.AsynchronousDocument.Value; }
                if (dc.AmendmentUniqueIdentifier != null) { model.AmendmentUniqueIdentifier.Value = dc.AmendmentUniqueIdentifier;
                    model.AmendmentUniqueIdentifier.OriginalValue = model.AmendmentUniqueIdentifier.Value; }
                if (dc.MessageBoxMessagesId.HasValue) { model.MessageBoxMessagesId.Value = dc.MessageBoxMessagesId;
                    model.MessageBoxMessagesId.OriginalValue = model.MessageBoxMessagesId.Value; }
                // VersionNumber is copied unconditionally, so the model always ends up with the
                // contract's version whenever a contract was given.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }
            // The same instance that was passed in is returned, or the new one made at the start.
            return model;
        }

    }
}
