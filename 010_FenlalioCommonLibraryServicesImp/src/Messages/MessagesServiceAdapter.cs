/*
 * Converts message boxes, message questions and messages between entity objects and service data
 * contracts. Each single-item Transform overload builds a new target, copies fields one by one,
 * and returns null when given null. Each list overload passes the single-item overload of matching
 * type to a base-class helper, which applies it to every element. Contract-to-entity conversions
 * call MarkOld when the incoming Id is positive. Entity-to-contract conversions copy audit fields
 * through SOAAdapter, and pass nested documents to DocumentsServiceAdapter.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
	public partial class MessagesServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Builds a MessageBox entity from its contract. The box type, read type and default
		/// message type go through their own Transform overloads, and all other fields are copied
		/// directly. Unlike the question and message conversions, no audit fields are copied.
		/// </summary>
		public static MessageBox Transform(MessageBoxDataContract dc)
		{
			MessageBox result = null;

			if(dc != null)
			{
				result = new MessageBox();
				result.InternalUID = dc.InternalUID;
				
				// The test reads the contract's Id before the entity's Id is set further down. For
				// example, Id 0 leaves the entity unmarked, while Id 7 calls MarkOld.
				if(dc.Id > 0)
					result.MarkOld();
				
				result.Address = dc.Address;
				result.AddressFriendlyname = dc.AddressFriendlyname;
				result.MessageBoxOwnerCode = dc.MessageBoxOwnerCode;
				result.MessageBoxOwnerCompanyCode = dc.MessageBoxOwnerCompanyCode;
				result.MessageBoxType = Transform(dc.MessageBoxType);
				// ExtraInfo is assigned only when the contract has one, so a null keeps whatever
				// value a fresh MessageBox starts with.
				if(dc.ExtraInfo != null)
					result.ExtraInfo = dc.ExtraInfo;
				result.ReadType = Transform(dc.ReadType);
				result.DefaultMessageType = Transform(dc.DefaultMessageType);
				result.Id = dc.Id;
				result.VersionNumber = dc.VersionNumber;
			}
			
			return result;
		}

		/// <summary>
		/// Converts the list by passing each element to the single-item contract-to-entity overload
		/// above.
		/// </summary>
		public static EntityList<MessageBox> Transform(CustomListDataContract<MessageBoxDataContract> dcs) => TransformDataContractListToEntityList(dcs, Transform);

		/// <summary>
		/// Entity-to-contract conversion for a single question. Reference-type fields are copied
		/// only when non-null, so the contract keeps its own defaults for missing values.
		/// </summary>
		public static MessageQuestionDataContract Transform(MessageQuestion ent)
		{
			MessageQuestionDataContract result = null;
			
			if (ent != null)
			{
				result = new MessageQuestionDataContract();
				
				result.InternalUID = ent.InternalUID;
				
				// Audit values are copied from the entity before the question-specific fields are
				// set.
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				
				if (ent.QuestionTypeUniqueIdentifier != null)
					result.QuestionTypeUniqueIdentifier = ent.QuestionTypeUniqueIdentifier;

				if (ent.Description != null)
					result.Description = ent.Description;

				if (ent.Reply != null)
					result.Reply = ent.Reply;

				result.AddMoreQuestions = ent.AddMoreQuestions;

				result.RemoveQuestion = ent.RemoveQuestion;

				result.Id = ent.Id;
				if(ent.MessageQuestionsId != null)
					result.MessageQuestionsId = ent.MessageQuestionsId;
			}
			
			return result;
		}

		/// <summary>
		/// List form of the question conversion. The message conversion also uses it for its
		/// Questions collection.
		/// </summary>
		public static CustomListDataContract<MessageQuestionDataContract> Transform(CustomList<MessageQuestion> ents) => TransformEntityListToDataContractList(ents, Transform);

		/// <summary>
		/// Reverse of the question conversion above. Instead of audit fields, it copies
		/// VersionNumber and uses the Id to decide on MarkOld.
		/// </summary>
		public static MessageQuestion Transform(MessageQuestionDataContract dc)
		{
			MessageQuestion result = null;

			if(dc != null)
			{
				result = new MessageQuestion();
				result.InternalUID = dc.InternalUID;
				
				if(dc.Id > 0)
					result.MarkOld();
				
				if (dc.QuestionTypeUniqueIdentifier != null)
					result.QuestionTypeUniqueIdentifier = dc.QuestionTypeUniqueIdentifier;
				if (dc.Description != null)
					result.Description = dc.Description;
				if (dc.Reply != null)
					result.Reply = dc.Reply;
				result.AddMoreQuestions = dc.AddMoreQuestions;
				result.RemoveQuestion = dc.RemoveQuestion;
				
				result.Id = dc.Id;
				// MessageQuestionsId is nullable here, so HasValue acts as the null test that the
				// other direction writes with != null.
				if(dc.MessageQuestionsId.HasValue)
					result.MessageQuestionsId = dc.MessageQuestionsId;
				result.VersionNumber = dc.VersionNumber;
			}
			
			return result;
		}

		/// <summary>
		/// Converts the list by passing each element to the single-item question overload just
		/// above.
		/// </summary>
		public static EntityList<MessageQuestion> Transform(CustomListDataContract<MessageQuestionDataContract> dcs) => TransformDataContractListToEntityList(dcs, Transform);

		/// <summary>
		/// Entity-to-contract conversion for a message. Flags such as isSent, isRead and
		/// HasAttachments are copied unconditionally, while most optional fields are copied only
		/// when non-null. MessageType, SendOptions, MessageState and Recipients are always handed
		/// to their Transform overloads, even if null. MessageSide, MessageRecipientsGroup and
		/// Questions are converted only when present.
		/// </summary>
		public static MessageDataContract Transform(Message ent)
		{
			MessageDataContract result = null;
			
			if (ent != null)
			{
				result = new MessageDataContract();
				
				result.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				
				result.UniqueIdentifier = ent.UniqueIdentifier;

				result.isSent = ent.isSent;

				result.isRead = ent.isRead;

				result.isSigned = ent.isSigned;

				if (ent.isPublic != null)
					result.isPublic = ent.isPublic;

				result.isReply = ent.isReply;

				result.DisableReply = ent.DisableReply;

				if (ent.ShouldCreateReceipt != null)
					result.ShouldCreateReceipt = ent.ShouldCreateReceipt;

				result.Market = ent.Market;

				if (ent.SignedMessageFilename != null)
					result.SignedMessageFilename = ent.SignedMessageFilename;

				if (ent.SignedMessageKey != null)
					result.SignedMessageKey = ent.SignedMessageKey;

				if (ent.SignatureKey != null)
					result.SignatureKey = ent.SignatureKey;

				if (ent.Subject != null)
					result.Subject = ent.Subject;

				result.HasAttachments = ent.HasAttachments;

				result.EnableAttachments = ent.EnableAttachments;

				if (ent.ObjectReference != null)
					result.ObjectReference = ent.ObjectReference;

				// MessageType is converted by its own Transform overload rather than copied
				// directly.
				result.MessageType = Transform(ent.MessageType);

				if (ent.MessageBody != null)
					result.MessageBody = ent.MessageBody;

				if (ent.MessageDate != null)
					result.MessageDate = ent.MessageDate;

				if (ent.SentByCompanyCode != null)
					result.SentByCompanyCode = ent.SentByCompanyCode;

				if (ent.SentByUserCode != null)
					result.SentByUserCode = ent.SentByUserCode;

				if (ent.SignedByUserCode != null)
					result.SignedByUserCode = ent.SignedByUserCode;

				result.From = ent.From;

				result.FromFriendlyname = ent.FromFriendlyname;

				if (ent.BuyerPPI != null)
					result.BuyerPPI = ent.BuyerPPI;

				if (ent.SupplierPPI != null)
					result.SupplierPPI = ent.SupplierPPI;

				if (ent.FirstViewerUserCode != null)
					result.FirstViewerUserCode = ent.FirstViewerUserCode;

				if (ent.FirstViewerDate != null)
					result.FirstViewerDate = ent.FirstViewerDate;

				if (ent.MessageSide != null)
					result.MessageSide = Transform(ent.MessageSide);

				result.SendOptions = Transform(ent.SendOptions);

				result.MessageState = Transform(ent.MessageState);

				if (ent.ProcedureUniqueIdentifier != null)
					result.ProcedureUniqueIdentifier = ent.ProcedureUniqueIdentifier;

				if (ent.ProcedureReference != null)
					result.ProcedureReference = ent.ProcedureReference;

				if (ent.ProcedureDescrition != null)
					result.ProcedureDescrition = ent.ProcedureDescrition;

				if (ent.ProcedureLink != null)
					result.ProcedureLink = ent.ProcedureLink;

				if (ent.AditionalInfo != null)
					result.AditionalInfo = ent.AditionalInfo;

				// Recipients always goes through its Transform overload, with no null check first.
				result.Recipients = Transform(ent.Recipients);
				// SignedMessage and AsynchronousDocument are document entities, so the document
				// adapter converts them.
				if (ent.SignedMessage != null)
					result.SignedMessage = Documents.DocumentsServiceAdapter.Transform(ent.SignedMessage);
				if (ent.OriginalMessageId != null)
					result.OriginalMessageId = ent.OriginalMessageId;
				if (ent.MessageRecipientsGroup != null)
					result.MessageRecipientsGroup = Transform(ent.MessageRecipientsGroup);
				if (ent.AddQuestions != null)
					result.AddQuestions = ent.AddQuestions;
				// Uses the question list overload, which in turn converts each question with the
				// single-item entity-to-contract overload.
				if (ent.Questions != null)
					result.Questions = Transform(ent.Questions);
				if (ent.ShouldValidateQuestionsFields != null)
					result.ShouldValidateQuestionsFields = ent.ShouldValidateQuestionsFields;
				if (ent.DocumentRefID != null)
					result.DocumentRefID = ent.DocumentRefID;
				if (ent.CopiedFromContractNotice != null)
					result.CopiedFromContractNotice = ent.CopiedFromContractNotice;
				if (ent.DeadlineToReplyDate != null)
					result.DeadlineToReplyDate = ent.DeadlineToReplyDate;
				if (ent.AsynchronousDocument != null)
					result.AsynchronousDocument = Documents.DocumentsServiceAdapter.Transform(ent.AsynchronousDocument);
				if (ent.AmendmentUniqueIdentifier != null)
					result.AmendmentUniqueIdentifier = ent.AmendmentUniqueIdentifier;

				// Id is copied last, after every nested conversion has finished.
				result.Id = ent.Id;
				if(ent.MessageBoxMessagesId != null)
					result.MessageBoxMessagesId = ent.MessageBoxMessagesId;
			}
			
			return result;
		}

		/// <summary>
		/// Converts the list by passing each element to the single-item message overload above.
		/// </summary>
		public static CustomListDataContract<MessageDataContract> Transform(CustomList<Message> ents) => TransformEntityListToDataContractList(ents, Transform);
	}
}
