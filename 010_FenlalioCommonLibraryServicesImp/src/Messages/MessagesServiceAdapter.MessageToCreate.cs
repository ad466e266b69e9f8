/*
 * Converts a message entity into the data contract used to create a message, and does the same for
 * a list of them. The single-entity overload copies plain fields straight across and copies
 * optional fields only when the entity holds a value. Enum-like and nested values go through other
 * Transform overloads, and attached documents go through DocumentsServiceAdapter. The list
 * overload reuses the single-entity overload through a generic list helper.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Remoting.Contexts;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
	public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
        public static MessageCreateDataContract TransformToCreateAttributeGroup(Entities.Messages.Message ent)
        {
			// Starting from null means a null entity gives back a null contract rather than an
			// empty one.
			MessageCreateDataContract result = null;

			if (ent != null)
            {
                result = new MessageCreateDataContract();

				result.InternalUID = ent.InternalUID;
				
SOAAdapter.SetAuditFieldsInDataContract(ent, result); 
				result.UniqueIdentifier = ent.UniqueIdentifier;
				result.isSent = ent.isSent;
				result.isRead = ent.isRead;
				result.isSigned = ent.isSigned;
				
				// With each null check like this one, a null source field is never assigned, so
				// the contract keeps whatever value its constructor gave that field instead of
				// being set to null.
				if (ent.isPublic != null)
				{
					result.isPublic = ent.isPublic;
				}
			
				result.isReply = ent.isReply;
				result.DisableReply = ent.DisableReply;
				
				if (ent.ShouldCreateReceipt != null)
				{
					result.ShouldCreateReceipt = ent.ShouldCreateReceipt;
				}
			
				result.Market = ent.Market;
				
				if (ent.SignedMessageFilename != null)
				{
					result.SignedMessageFilename = ent.SignedMessageFilename;
				}
			
				if (ent.SignedMessageKey != null)
				{
					result.SignedMessageKey = ent.SignedMessageKey;
				}
			
				if (ent.SignatureKey != null)
				{
					result.SignatureKey = ent.SignatureKey;
				}
			
				if (ent.Subject != null)
				{
					result.Subject = ent.Subject;
				}
			
				result.HasAttachments = ent.HasAttachments;
				result.EnableAttachments = ent.EnableAttachments;
				
				if (ent.ObjectReference != null)
				{
					result.ObjectReference = ent.ObjectReference;
				}
			
				// MessageType, SendOptions, MessageState and Recipients reach their Transform
				// overloads with no null check, so any handling of a missing value for them rests
				// with those overloads.
				result.MessageType = Transform(ent.MessageType);
				
				if (ent.MessageBody != null)
				{
					result.MessageBody = ent.MessageBody;
				}
			
				if (ent.MessageDate != null)
				{
					result.MessageDate = ent.MessageDate;
				}
			
				if (ent.SentByCompanyCode != null)
				{
					result.SentByCompanyCode = ent.SentByCompanyCode;
				}
			
				if (ent.SentByUserCode != null)
				{
					result.SentByUserCode = ent.SentByUserCode;
				}
			
				if (ent.SignedByUserCode != null)
				{
					result.SignedByUserCode = ent.SignedByUserCode;
				}
			
				// From and FromFriendlyname are copied whatever their value, unlike the sender
				// codes just above.
				result.From = ent.From;
				result.FromFriendlyname = ent.FromFriendlyname;
				
				if (ent.BuyerPPI != null)
				{
					result.BuyerPPI = ent.BuyerPPI;
				}
			
				if (ent.SupplierPPI != null)
				{
					result.SupplierPPI = ent.SupplierPPI;
				}
			
				if (ent.FirstViewerUserCode != null)
				{
					result.FirstViewerUserCode = ent.FirstViewerUserCode;
				}
			
				if (ent.FirstViewerDate != null)
				{
					result.FirstViewerDate = ent.FirstViewerDate;
				}
			
				if (ent.MessageSide != null)
				{
					// Unlike MessageType, MessageSide is converted only when the entity has one.
					result.MessageSide = Transform(ent.MessageSide);
				}
				
				result.SendOptions = Transform(ent.SendOptions);
				result.MessageState = Transform(ent.MessageState);
				
				if (ent.ProcedureUniqueIdentifier != null)
				{
					result.ProcedureUniqueIdentifier = ent.ProcedureUniqueIdentifier;
				}
			
				if (ent.ProcedureReference != null)
				{
					result.ProcedureReference = ent.ProcedureReference;
				}
			
				if (ent.ProcedureDescrition != null)
				{
					result.ProcedureDescrition = ent.ProcedureDescrition;
				}
			
				if (ent.ProcedureLink != null)
				{
					result.ProcedureLink = ent.ProcedureLink;
				}
			
				if (ent.AditionalInfo != null)
				{
					result.AditionalInfo = ent.AditionalInfo;
				}
			
				result.Recipients = Transform(ent.Recipients);
				
				if (ent.SignedMessage != null)
				{
					// The documents adapter converts the attached signed document, not an overload
					// in this class; AsynchronousDocument below is handled the same way.
					result.SignedMessage = 
					DocumentsServiceAdapter.
						Transform(ent.SignedMessage);
				}
			
				{
				if (ent.OriginalMessageId != null)
				{
					result.OriginalMessageId = ent.OriginalMessageId;
				}
				
				if (ent.MessageRecipientsGroup != null)
				{
					result.MessageRecipientsGroup = Transform(ent.MessageRecipientsGroup);
				}
			
				if (ent.AddQuestions != null)
				{
					result.AddQuestions = ent.AddQuestions;
				}
			
				if (ent.Questions != null)
				{
					// Questions are converted as a nested value, while AddQuestions and
					// ShouldValidateQuestionsFields next to them are copied as they are.
					result.Questions = Transform(ent.Questions);
				}
			
				if (ent.ShouldValidateQuestionsFields != null)
				{
					result.ShouldValidateQuestionsFields = ent.ShouldValidateQuestionsFields;
				}
			
				if (ent.DocumentRefID != null)
				{
					result.DocumentRefID = ent.DocumentRefID;
				}
			
				if (ent.CopiedFromContractNotice != null)
				{
					result.CopiedFromContractNotice = ent.CopiedFromContractNotice;
				}
			
				if (ent.DeadlineToReplyDate != null)
				{
					result.DeadlineToReplyDate = ent.DeadlineToReplyDate;
				}
			
				if (ent.AsynchronousDocument != null)
				{
					result.AsynchronousDocument = 
					DocumentsServiceAdapter.
						Transform(ent.AsynchronousDocument);
				}
			
				if (ent.AmendmentUniqueIdentifier != null)
				{
					result.AmendmentUniqueIdentifier = ent.AmendmentUniqueIdentifier;
				}
			
				// Id is always copied, while MessageBoxMessagesId below is copied only when
				// non-null.
				result.Id = ent.Id;
				
				if (ent.MessageBoxMessagesId != null)
				{
					result.MessageBoxMessagesId = ent.MessageBoxMessagesId;
				}
			
				}
			}

			return result;
        }
		
		/// <summary>
		/// The method group passed below resolves to the single-message overload, which the generic
		/// helper applies to the entities in ents to build the contract list.
		/// </summary>
		public static CustomListDataContract<MessageCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<Entities.Messages.Message> ents)
		{
			return TransformEntityListToDataContractList<MessageCreateDataContract,Entities.Messages.Message>(ents, TransformToCreateAttributeGroup);
		}
    }
}
