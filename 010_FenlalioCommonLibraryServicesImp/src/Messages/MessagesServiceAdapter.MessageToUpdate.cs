/*
 * Builds the update-shaped data contract for a message entity by copying each field the update
 * contract carries. The single-entity method fills a new MessageUpdateDataContract field by field.
 * Plain values are copied directly, and most reference or nullable values are copied only when
 * set. Nested values such as message type, side, recipients, questions and attached documents go
 * through their own Transform methods, the documents through DocumentsServiceAdapter. The list
 * overload hands the single-entity method to the base class's list helper, so a list produces
 * contracts of the same shape.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
public partial class MessagesServiceAdapter : ServiceAdapterBase
{
#region Update Transform methods
        /// <summary>
		/// Transforms an entity Message in a data contract
		/// </summary>
		/// <param name="ent">Entity to be transformed</param>
		/// <returns>Transformed entity, null if the entity is null</returns>
        public static MessageUpdateDataContract TransformToUpdateAttributeGroup(Message ent)
        {
	        // Stays null when ent is null, so a null entity yields a null contract rather than an
	        // empty one.
	        MessageUpdateDataContract dc = null;
	        if (ent != null)
	        {
		        dc = new MessageUpdateDataContract();
	            // Use the audit fields of the parent class
		        dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Use the properties of the entity marked as UpdateField
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                // Boolean-style flags such as isSent, isRead and isSigned are copied without any
                // check, so the contract always mirrors the entity for these.
                dc.isSent = ent.isSent;
                dc.isRead = ent.isRead;
                dc.isSigned = ent.isSigned;
                // Guarded fields like this one are skipped when the entity value is null. The
                // contract then keeps whatever value its constructor gave that property, instead
                // of being set to null.
                if (ent.isPublic != null)
                {
                    dc.isPublic = ent.isPublic;
                }
                dc.isReply = ent.isReply;
                dc.DisableReply = ent.DisableReply;
                if (ent.ShouldCreateReceipt != null)
                {
                    dc.ShouldCreateReceipt = ent.ShouldCreateReceipt;
                }
                dc.Market = ent.Market;
                if (ent.SignedMessageFilename != null)
                {
                    dc.SignedMessageFilename = ent.SignedMessageFilename;
                }
                if (ent.SignedMessageKey != null)
                {
                    dc.SignedMessageKey = ent.SignedMessageKey;
                }
                if (ent.SignatureKey != null)
                {
                    dc.SignatureKey = ent.SignatureKey;
                }
                if (ent.Subject != null)
                {
                    dc.Subject = ent.Subject;
                }
                dc.HasAttachments = ent.HasAttachments;
                dc.EnableAttachments = ent.EnableAttachments;
                if (ent.ObjectReference != null)
                {
                    dc.ObjectReference = ent.ObjectReference;
                }
                // MessageType, SendOptions, MessageState and Recipients are converted without a
                // null check, so what a null value turns into depends on the matching Transform
                // overload, not on this method.
                dc.MessageType = Transform(ent.MessageType);
                if (ent.MessageBody != null)
                {
                    dc.MessageBody = ent.MessageBody;
                }
                if (ent.MessageDate != null)
                {
                    dc.MessageDate = ent.MessageDate;
                }
                if (ent.SentByCompanyCode != null)
                {
                    dc.SentByCompanyCode = ent.SentByCompanyCode;
                }
                if (ent.SentByUserCode != null)
                {
                    dc.SentByUserCode = ent.SentByUserCode;
                }
                if (ent.SignedByUserCode != null)
                {
                    dc.SignedByUserCode = ent.SignedByUserCode;
                }
                // From and FromFriendlyname are copied unconditionally, unlike the guarded fields
                // around them, so a null here is carried into the contract as is.
                dc.From = ent.From;
                dc.FromFriendlyname = ent.FromFriendlyname;
                if (ent.BuyerPPI != null)
                {
                    dc.BuyerPPI = ent.BuyerPPI;
                }
                if (ent.SupplierPPI != null)
                {
                    dc.SupplierPPI = ent.SupplierPPI;
                }
                if (ent.FirstViewerUserCode != null)
                {
                    dc.FirstViewerUserCode = ent.FirstViewerUserCode;
                }
                if (ent.FirstViewerDate != null)
                {
                    dc.FirstViewerDate = ent.FirstViewerDate;
                }
                if (ent.MessageSide != null)
                {
                    // MessageSide is transformed only when present; a null side never reaches the
                    // Transform overload.
                    dc.MessageSide = Transform(ent.MessageSide);
                }
                dc.SendOptions = Transform(ent.SendOptions);
                dc.MessageState = Transform(ent.MessageState);
                if (ent.ProcedureUniqueIdentifier != null)
                {
                    dc.ProcedureUniqueIdentifier = ent.ProcedureUniqueIdentifier;
                }
                if (ent.ProcedureReference != null)
                {
                    dc.ProcedureReference = ent.ProcedureReference;
                }
                if (ent.ProcedureDescrition != null)
                {
                    dc.ProcedureDescrition = ent.ProcedureDescrition;
                }
                if (ent.ProcedureLink != null)
                {
                    dc.ProcedureLink = ent.ProcedureLink;
                }
                if (ent.AditionalInfo != null)
                {
                    dc.AditionalInfo = ent.AditionalInfo;
                }
                dc.Recipients = Transform(ent.Recipients);
                if(ent.SignedMessage != null)
                {
                    // The signed message document is converted by the documents adapter rather
                    // than by this class, and only when the entity has one.
                    dc.SignedMessage = DocumentsServiceAdapter.Transform(ent.SignedMessage);
                }
                if (ent.OriginalMessageId != null)
                {
                    dc.OriginalMessageId = ent.OriginalMessageId;
                }
                if (ent.MessageRecipientsGroup != null)
                {
                    // The recipients group and the questions are nested structures, so each goes
                    // through its own Transform overload instead of being assigned directly.
                    dc.MessageRecipientsGroup = Transform(ent.MessageRecipientsGroup);
                }
                if (ent.AddQuestions != null)
                {
                    dc.AddQuestions = ent.AddQuestions;
                }
                if (ent.Questions != null)
                {
                    dc.Questions = Transform(ent.Questions);
                }
                if (ent.ShouldValidateQuestionsFields != null)
                {
                    dc.ShouldValidateQuestionsFields = ent.ShouldValidateQuestionsFields;
                }
                if (ent.DocumentRefID != null)
                {
                    dc.DocumentRefID = ent.DocumentRefID;
                }
                if (ent.CopiedFromContractNotice != null)
                {
                    dc.CopiedFromContractNotice = ent.CopiedFromContractNotice;
                }
                if (ent.DeadlineToReplyDate != null)
                {
                    dc.DeadlineToReplyDate = ent.DeadlineToReplyDate;
                }
                if(ent.AsynchronousDocument != null)
                {
                    // Like the signed message, the asynchronous document is converted by the
                    // documents adapter, and only when present.
                    dc.AsynchronousDocument = DocumentsServiceAdapter.Transform(ent.AsynchronousDocument);
                }
                if (ent.AmendmentUniqueIdentifier != null)
                {
                    dc.AmendmentUniqueIdentifier = ent.AmendmentUniqueIdentifier;
                }
                // Id and VersionNumber are copied without a null check. InternalUID is copied the
                // same way near the top, so every contract built from a non-null entity carries
                // all three.
                dc.Id = ent.Id;
                if (ent.MessageBoxMessagesId != null)
                {
                    dc.MessageBoxMessagesId = ent.MessageBoxMessagesId;
                }
                dc.VersionNumber = ent.VersionNumber;
            }
            // Returns either null or a contract filled field by field; no field values are
            // validated here.
            return dc;
        }
		
		/// <summary>
        /// Transforms a collection of entities Message into their correspondent data contracts
        /// </summary>
        /// <param name="ents">Entities to be transformed</param>
        /// <returns>Transformed entities</returns>
        public static CustomListDataContract<MessageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Message> ents)
        {
	        // The method group binds to the single-message overload above, because only that
	        // overload fits a per-item converter. The base class helper is given both the list and
	        // that converter to build the CustomListDataContract.
	        return TransformEntityListToDataContractList<MessageUpdateDataContract, Message>(ents, TransformToUpdateAttributeGroup);
        }
#endregion
}
}
