/*
 * Represents a message as a tree of value nodes. Each piece of message data lives in its own node
 * object, which the constructor creates, registers as a child of the model and exposes through a
 * virtual property with a protected setter. Two child collections (recipients and questions) and
 * two single documents (the signed message and the asynchronous document) carry a back-link field
 * holding this message's Id. Event handlers keep those links current, and the property setters
 * attach and detach them. IsDirty reports a change when the base model or any child node is dirty,
 * and Clone copies every node's value into a new MessageModel, deep-cloning the linked children
 * and, with markAsNew, giving the copy a fresh Id and rewriting the children's back-links to it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{

/// <summary>
/// SerializableAttribute lets formatters that honour it serialize the instance fields, which here
/// are all value node objects, so the node types travel with the model.
/// </summary>
[System.Serializable]
public abstract class MessageModelGenerated : MVCEntityModelBase
{
	/// <summary>
	/// Each field backs one property and holds the node the constructor creates for it. A subclass
	/// can still put null here through a protected setter; IsDirty treats a null field as
	/// unchanged, but Clone reads every node's Value, so Clone would throw on a null field.
	/// </summary>
	private GuidValueNode _uniqueIdentifier;
	private BooleanValueNode _isSent;
	private BooleanValueNode _isRead;
	private BooleanValueNode _isSigned;
	private BooleanValueNode _isPublic;
	private BooleanValueNode _isReply;
	private BooleanValueNode _disableReply;
	private BooleanValueNode _shouldCreateReceipt;
	private StringValueNode _market;
	private StringValueNode _signedMessageFilename;
	private StringValueNode _signedMessageKey;
	private StringValueNode _signatureKey;
	private StringValueNode _subject;
	private BooleanValueNode _hasAttachments;
	private BooleanValueNode _enableAttachments;
	private StringValueNode _objectReference;
	private MessageTypeValueNode _messageType;
	private StringValueNode _messageBody;
	private DateTimeValueNode _messageDate;
	private StringValueNode _sentByCompanyCode;
	private StringValueNode _sentByUserCode;
	private StringValueNode _signedByUserCode;
	private StringValueNode _from;
	private StringValueNode _fromFriendlyname;
	private StringValueNode _buyerPPI;
	private StringValueNode _supplierPPI;
	private StringValueNode _firstViewerUserCode;
	private DateTimeValueNode _firstViewerDate;
	private MessageOriginSideValueNode _messageSide;
	private SendOptionsValueNode _sendOptions;
	private MessageStateValueNode _messageState;
	private StringValueNode _procedureUniqueIdentifier;
	private StringValueNode _procedureReference;
	private StringValueNode _procedureDescrition;
	private StringValueNode _procedureLink;
	private StringValueNode _aditionalInfo;
	/// <summary>
	/// The two collection fields, _recipients and _questions, get add and remove handlers in their
	/// setters. The two single-document fields, _signedMessage and _asynchronousDocument, get a
	/// value-change handler instead.
	/// </summary>
	private MessageRecipientModelValueNodeCollectionValueNode _recipients;
	private DocumentModelValueNode _signedMessage;
	private Int64ValueNode _originalMessageId;
	private MessageRecipientsGroupValueNode _messageRecipientsGroup;
	private BooleanValueNode _addQuestions;
	private MessageQuestionModelValueNodeCollectionValueNode _questions;
	private BooleanValueNode _shouldValidateQuestionsFields;
	private StringValueNode _documentRefID;
	private BooleanValueNode _copiedFromContractNotice;
	private DateTimeValueNode _deadlineToReplyDate;
	private DocumentAsyncModelValueNode _asynchronousDocument;
	private StringValueNode _amendmentUniqueIdentifier;
	private Int64ValueNode _messageBoxMessagesId;
		/// <summary>
		/// This message identifier
		/// </summary>
	public virtual GuidValueNode UniqueIdentifier 
	{
		get
		{
			return _uniqueIdentifier;
		}
		// The setter is protected, so outside code cannot swap the node itself and changes data
		// only through the node's Value. Replacing a node from a subclass skips AddChildNode, so
		// the new node is not registered as a child unless the subclass does that too.
		protected set
		{
			_uniqueIdentifier = value;
		}
    }
		/// <summary>
		/// Indicates if the message was sent in server
		/// </summary>
	public virtual BooleanValueNode isSent 
	{
		get
		{
			return _isSent;
		}
		protected set
		{
			_isSent = value;
		}
    }
		/// <summary>
		/// Indicates if the message was already seen
		/// </summary>
	public virtual BooleanValueNode isRead 
	{
		get
		{
			return _isRead;
		}
		protected set
		{
			_isRead = value;
		}
    }
		/// <summary>
		/// Indicates if the message is signed
		/// </summary>
	public virtual BooleanValueNode isSigned 
	{
		get
		{
			return _isSigned;
		}
		protected set
		{
			_isSigned = value;
		}
    }
		/// <summary>
		/// Indicates if the message visible from Procedure Console
		/// </summary>
	public virtual BooleanValueNode isPublic 
	{
		get
		{
			return _isPublic;
		}
		protected set
		{
			_isPublic = value;
		}
    }
		/// <summary>
		/// Indicates if the message is an reply message. Old meaning.
		/// </summary>
	public virtual BooleanValueNode isReply 
	{
		get
		{
			return _isReply;
		}
		protected set
		{
			_isReply = value;
		}
    }
		/// <summary>
		/// Indicates if the reply button can be shown
		/// </summary>
	public virtual BooleanValueNode DisableReply 
	{
		get
		{
			return _disableReply;
		}
		protected set
		{
			_disableReply = value;
		}
    }
		/// <summary>
		/// Indicates if the message generated receipt.
		/// </summary>
	public virtual BooleanValueNode ShouldCreateReceipt 
	{
		get
		{
			return _shouldCreateReceipt;
		}
		protected set
		{
			_shouldCreateReceipt = value;
		}
    }
		/// <summary>
		/// Constant list MarketSource with values:   ePPMQ,   NextGenMarketplace,   Foreign
		/// </summary>
	public virtual StringValueNode Market 
	{
		get
		{
			return _market;
		}
		protected set
		{
			_market = value;
		}
    }
		/// <summary>
		/// This message filename in zipped cache
		/// </summary>
	public virtual StringValueNode SignedMessageFilename 
	{
		get
		{
			return _signedMessageFilename;
		}
		protected set
		{
			_signedMessageFilename = value;
		}
    }
		/// <summary>
		/// Message hashed value
		/// </summary>
	public virtual StringValueNode SignedMessageKey 
	{
		get
		{
			return _signedMessageKey;
		}
		protected set
		{
			_signedMessageKey = value;
		}
    }
		/// <summary>
		/// User hashed value
		/// </summary>
	public virtual StringValueNode SignatureKey 
	{
		get
		{
			return _signatureKey;
		}
		protected set
		{
			_signatureKey = value;
		}
    }
		/// <summary>
		/// The subject of this message. Do not translate.
		/// </summary>
	public virtual StringValueNode Subject 
	{
		get
		{
			return _subject;
		}
		protected set
		{
			_subject = value;
		}
    }
		/// <summary>
		/// Indicates there are one ore more attachments
		/// </summary>
	public virtual BooleanValueNode HasAttachments 
	{
		get
		{
			return _hasAttachments;
		}
		protected set
		{
			_hasAttachments = value;
		}
    }
		/// <summary>
		/// Enable upload attachments in notifications
		/// </summary>
	public virtual BooleanValueNode EnableAttachments 
	{
		get
		{
			return _enableAttachments;
		}
		protected set
		{
			_enableAttachments = value;
		}
    }
		/// <summary>
		/// The unique identifier of the object
		/// </summary>
	public virtual StringValueNode ObjectReference 
	{
		get
		{
			return _objectReference;
		}
		protected set
		{
			_objectReference = value;
		}
    }
		/// <summary>
		/// The type of message. This can be a predefined type from the client or from a seller
		/// </summary>
	public virtual MessageTypeValueNode MessageType 
	{
		get
		{
			return _messageType;
		}
		protected set
		{
			_messageType = value;
		}
    }
		/// <summary>
		/// The body of the message.
		/// </summary>
	public virtual StringValueNode MessageBody 
	{
		get
		{
			return _messageBody;
		}
		protected set
		{
			_messageBody = value;
		}
    }
		/// <summary>
		/// The created date of the message
		/// </summary>
	public virtual DateTimeValueNode MessageDate 
	{
		get
		{
			return _messageDate;
		}
		protected set
		{
			_messageDate = value;
		}
    }
		/// <summary>
		/// The company that sent this message. Should identify seller in all cases.
		/// </summary>
	public virtual StringValueNode SentByCompanyCode 
	{
		get
		{
			return _sentByCompanyCode;
		}
		protected set
		{
			_sentByCompanyCode = value;
		}
    }
		/// <summary>
		/// The code of the user that sent this message
		/// </summary>
	public virtual StringValueNode SentByUserCode 
	{
		get
		{
			return _sentByUserCode;
		}
		protected set
		{
			_sentByUserCode = value;
		}
    }
		/// <summary>
		/// The code of the user that signed this message
		/// </summary>
	public virtual StringValueNode SignedByUserCode 
	{
		get
		{
			return _signedByUserCode;
		}
		protected set
		{
			_signedByUserCode = value;
		}
    }
		/// <summary>
		/// The from when the message was sent
		/// </summary>
	public virtual StringValueNode From 
	{
		get
		{
			return _from;
		}
		protected set
		{
			_from = value;
		}
    }
		/// <summary>
		/// The from displayed in Outbox
		/// </summary>
	public virtual StringValueNode FromFriendlyname 
	{
		get
		{
			return _fromFriendlyname;
		}
		protected set
		{
			_fromFriendlyname = value;
		}
    }
		/// <summary>
		/// Persistent participant identifier of the buyer for this purchase. Used for billing purposes.
		/// </summary>
	public virtual StringValueNode BuyerPPI 
	{
		get
		{
			return _buyerPPI;
		}
		protected set
		{
			_buyerPPI = value;
		}
    }
		/// <summary>
		/// Persistent participant identifier of the supplier for this purchase. Used for billing purposes.
		/// </summary>
	public virtual StringValueNode SupplierPPI 
	{
		get
		{
			return _supplierPPI;
		}
		protected set
		{
			_supplierPPI = value;
		}
    }
		/// <summary>
		/// This is usefull for RPP and statistics.
		/// </summary>
	public virtual StringValueNode FirstViewerUserCode 
	{
		get
		{
			return _firstViewerUserCode;
		}
		protected set
		{
			_firstViewerUserCode = value;
		}
    }
		/// <summary>
		/// This is usefull for RPP and statistics.
		/// </summary>
	public virtual DateTimeValueNode FirstViewerDate 
	{
		get
		{
			return _firstViewerDate;
		}
		protected set
		{
			_firstViewerDate = value;
		}
    }
		/// <summary>
		/// This is an enumeration (InternalMessage=0, ExternalMessage=1) to define where is the message coming from
		/// </summary>
	public virtual MessageOriginSideValueNode MessageSide 
	{
		get
		{
			return _messageSide;
		}
		protected set
		{
			_messageSide = value;
		}
    }
	public virtual SendOptionsValueNode SendOptions 
	{
		get
		{
			return _sendOptions;
		}
		protected set
		{
			_sendOptions = value;
		}
    }
		/// <summary>
		/// Defines the current state of the message. If it has more than one recipients it can be partially sent
		/// </summary>
	public virtual MessageStateValueNode MessageState 
	{
		get
		{
			return _messageState;
		}
		protected set
		{
			_messageState = value;
		}
    }
	public virtual StringValueNode ProcedureUniqueIdentifier 
	{
		get
		{
			return _procedureUniqueIdentifier;
		}
		protected set
		{
			_procedureUniqueIdentifier = value;
		}
    }
	public virtual StringValueNode ProcedureReference 
	{
		get
		{
			return _procedureReference;
		}
		protected set
		{
			_procedureReference = value;
		}
    }
	public virtual StringValueNode ProcedureDescrition 
	{
		get
		{
			return _procedureDescrition;
		}
		protected set
		{
			_procedureDescrition = value;
		}
    }
	public virtual StringValueNode ProcedureLink 
	{
		get
		{
			return _procedureLink;
		}
		protected set
		{
			_procedureLink = value;
		}
    }
		/// <summary>
		/// Aditional information that is infered by TradingService when creating the final message to send
		/// </summary>
	public virtual StringValueNode AditionalInfo 
	{
		get
		{
			return _aditionalInfo;
		}
		protected set
		{
			_aditionalInfo = value;
		}
    }
	public virtual MessageRecipientModelValueNodeCollectionValueNode Recipients 
	{
		get
		{
			return _recipients;
		}
		protected set
		{
			// Reassigning the node already held does nothing, so its handlers are not attached a
			// second time.
			if (_recipients != value)
			{
				if (_recipients != null)
				{
					// Detaching the outgoing collection first stops it from writing this message's
					// Id into items added to it after it has been replaced.
					_recipients.AddedValueItem -= RecipientsOnAddedValueItem;
					_recipients.RemovedValueItem -= RecipientsOnRemovedValueItem;
				}
				
				_recipients = value;
				
				if (_recipients != null)
				{
					// After this, every item added to the new collection is linked to this message
					// and every removed item is unlinked.
					_recipients.AddedValueItem += RecipientsOnAddedValueItem;
					_recipients.RemovedValueItem += RecipientsOnRemovedValueItem;
				}
			}
		}
	}
	
	/// <summary>
	/// Unlinking means setting the recipient's MessageRecipientsId to null, not to some other Id.
	/// </summary>
	private void RecipientsOnRemovedValueItem(MessageRecipientModelValueNode childNode)
	{
		childNode.Value.MessageRecipientsId.Value = null;
	}
	
	/// <summary>
	/// The Id is read at the moment of the add. Items added earlier keep the older value if this
	/// message's Id node changes later, which is why Clone relinks every recipient after giving a
	/// copy a new Id.
	/// </summary>
	private void RecipientsOnAddedValueItem(MessageRecipientModelValueNode childNode)
	{
		childNode.Value.MessageRecipientsId.Value = Id.Value;
	}
	public virtual DocumentModelValueNode SignedMessage 
	{
		get
		{
			return _signedMessage;
		}
		protected set
		{
			if (_signedMessage != value)
			{
				// The handler is detached only when the outgoing node holds no document at this
				// moment, the same test the attach step below uses.
				if ((_signedMessage != null) && (_signedMessage.Value == null))
				{
					_signedMessage.TypedValueChanged -= _signedMessage_TypedValueChanged;
				}
				
				_signedMessage = value;
				
				// The handler is attached only when the incoming node is empty at assignment. If a
				// node already holding a document is assigned, later changes to its document do
				// not touch any MessageSignedMessageId.
				if ((_signedMessage != null) && (_signedMessage.Value == null))
				{
					_signedMessage.TypedValueChanged += _signedMessage_TypedValueChanged;
				}
			}
		}
	}
	
	/// <summary>
	/// Moves the back-link from the replaced document to the new one. If document A is replaced by
	/// document B, A's MessageSignedMessageId becomes null and B's takes this message's current Id
	/// value. Setting the node to null clears only A's link, and setting it from null links only B.
	/// </summary>
	private void _signedMessage_TypedValueChanged (ValueNodeValueChangedEventArguments<DocumentModel, INode> args)
	{
		if (args.OldValue != null)
		{
			args.OldValue.MessageSignedMessageId.Value = null;
		}
		
		if (args.NewValue != null)
		{
			args.NewValue.MessageSignedMessageId.Value = Id.Value;
		}
	}
	public virtual Int64ValueNode OriginalMessageId 
	{
		get
		{
			return _originalMessageId;
		}
		protected set
		{
			_originalMessageId = value;
		}
    }
	public virtual MessageRecipientsGroupValueNode MessageRecipientsGroup 
	{
		get
		{
			return _messageRecipientsGroup;
		}
		protected set
		{
			_messageRecipientsGroup = value;
		}
    }
	public virtual BooleanValueNode AddQuestions 
	{
		get
		{
			return _addQuestions;
		}
		protected set
		{
			_addQuestions = value;
		}
    }
	/// <summary>
	/// Wired like Recipients, with the same same-node check and detach-then-attach order, but the
	/// handlers maintain MessageQuestionsId on each question.
	/// </summary>
	public virtual MessageQuestionModelValueNodeCollectionValueNode Questions 
	{
		get
		{
			return _questions;
		}
		protected set
		{
			if (_questions != value)
			{
				if (_questions != null)
				{
					_questions.AddedValueItem -= QuestionsOnAddedValueItem;
					_questions.RemovedValueItem -= QuestionsOnRemovedValueItem;
				}
				
				_questions = value;
				
				if (_questions != null)
				{
					_questions.AddedValueItem += QuestionsOnAddedValueItem;
					_questions.RemovedValueItem += QuestionsOnRemovedValueItem;
				}
			}
		}
	}
	
	/// <summary>
	/// A question taken out of the collection loses its link by having MessageQuestionsId set to
	/// null.
	/// </summary>
	private void QuestionsOnRemovedValueItem(MessageQuestionModelValueNode childNode)
	{
		childNode.Value.MessageQuestionsId.Value = null;
	}
	
	/// <summary>
	/// Like the recipient handler, this captures Id.Value at add time, so questions added before an
	/// Id change keep the old link until relinked.
	/// </summary>
	private void QuestionsOnAddedValueItem(MessageQuestionModelValueNode childNode)
	{
		childNode.Value.MessageQuestionsId.Value = Id.Value;
	}
	public virtual BooleanValueNode ShouldValidateQuestionsFields 
	{
		get
		{
			return _shouldValidateQuestionsFields;
		}
		protected set
		{
			_shouldValidateQuestionsFields = value;
		}
    }
	public virtual StringValueNode DocumentRefID 
	{
		get
		{
			return _documentRefID;
		}
		protected set
		{
			_documentRefID = value;
		}
    }
	public virtual BooleanValueNode CopiedFromContractNotice 
	{
		get
		{
			return _copiedFromContractNotice;
		}
		protected set
		{
			_copiedFromContractNotice = value;
		}
    }
	public virtual DateTimeValueNode DeadlineToReplyDate 
	{
		get
		{
			return _deadlineToReplyDate;
		}
		protected set
		{
			_deadlineToReplyDate = value;
		}
    }
	public virtual DocumentAsyncModelValueNode AsynchronousDocument 
	{
		get
		{
			return _asynchronousDocument;
		}
		protected set
		{
			// Same pattern as SignedMessage. The value-change handler is attached or detached only
			// when the node holds no document at the moment it is assigned or replaced.
			if (_asynchronousDocument != value)
			{
				if ((_asynchronousDocument != null) && (_asynchronousDocument.Value == null))
				{
					_asynchronousDocument.TypedValueChanged -= _asynchronousDocument_TypedValueChanged;
				}
				
				_asynchronousDocument = value;
				
				if ((_asynchronousDocument != null) && (_asynchronousDocument.Value == null))
				{
					_asynchronousDocument.TypedValueChanged += _asynchronousDocument_TypedValueChanged;
				}
			}
		}
	}
	
	/// <summary>
	/// Moves the MessageAsynchronousDocumentId link: the outgoing document's link is cleared and
	/// the incoming one gets this message's current Id value; a null on either side is skipped.
	/// </summary>
	private void _asynchronousDocument_TypedValueChanged (ValueNodeValueChangedEventArguments<DocumentAsyncModel, INode> args)
	{
		if (args.OldValue != null)
		{
			args.OldValue.MessageAsynchronousDocumentId.Value = null;
		}
		
		if (args.NewValue != null)
		{
			args.NewValue.MessageAsynchronousDocumentId.Value = Id.Value;
		}
	}
	public virtual StringValueNode AmendmentUniqueIdentifier 
	{
		get
		{
			return _amendmentUniqueIdentifier;
		}
		protected set
		{
			_amendmentUniqueIdentifier = value;
		}
    }
	public virtual Int64ValueNode MessageBoxMessagesId 
	{
		get
		{
			return _messageBoxMessagesId;
		}
		protected set
		{
			_messageBoxMessagesId = value;
		}
    }
	
	
	/// <summary>
	/// Short-circuits at the first dirty part: if the base model is dirty, no child node is
	/// queried. A field added to this class needs its own term here, or edits to it will not mark
	/// the model dirty.
	/// </summary>
	public override bool IsDirty
	{
		get
		{
			return (base.IsDirty
				    || (_uniqueIdentifier != null && _uniqueIdentifier.IsDirty)
				    || (_isSent != null && _isSent.IsDirty)
				    || (_isRead != null && _isRead.IsDirty)
				    || (_isSigned != null && _isSigned.IsDirty)
				    || (_isPublic != null && _isPublic.IsDirty)
				    || (_isReply != null && _isReply.IsDirty)
				    || (_disableReply != null && _disableReply.IsDirty)
				    || (_shouldCreateReceipt != null && _shouldCreateReceipt.IsDirty)
				    || (_market != null && _market.IsDirty)
				    || (_signedMessageFilename != null && _signedMessageFilename.IsDirty)
				    || (_signedMessageKey != null && _signedMessageKey.IsDirty)
				    || (_signatureKey != null && _signatureKey.IsDirty)
				    || (_subject != null && _subject.IsDirty)
				    || (_hasAttachments != null && _hasAttachments.IsDirty)
				    || (_enableAttachments != null && _enableAttachments.IsDirty)
				    || (_objectReference != null && _objectReference.IsDirty)
				    || (_messageType != null && _messageType.IsDirty)
				    || (_messageBody != null && _messageBody.IsDirty)
				    || (_messageDate != null && _messageDate.IsDirty)
				    || (_sentByCompanyCode != null && _sentByCompanyCode.IsDirty)
				    || (_sentByUserCode != null && _sentByUserCode.IsDirty)
				    || (_signedByUserCode != null && _signedByUserCode.IsDirty)
				    || (_from != null && _from.IsDirty)
				    || (_fromFriendlyname != null && _fromFriendlyname.IsDirty)
				    || (_buyerPPI != null && _buyerPPI.IsDirty)
				    || (_supplierPPI != null && _supplierPPI.IsDirty)
				    || (_firstViewerUserCode != null && _firstViewerUserCode.IsDirty)
				    || (_firstViewerDate != null && _firstViewerDate.IsDirty)
				    || (_messageSide != null && _messageSide.IsDirty)
				    || (_sendOptions != null && _sendOptions.IsDirty)
				    || (_messageState != null && _messageState.IsDirty)
				    || (_procedureUniqueIdentifier != null && _procedureUniqueIdentifier.IsDirty)
				    || (_procedureReference != null && _procedureReference.IsDirty)
				    || (_procedureDescrition != null && _procedureDescrition.IsDirty)
				    || (_procedureLink != null && _procedureLink.IsDirty)
				    || (_aditionalInfo != null && _aditionalInfo.IsDirty)
				    || (_recipients != null && _recipients.IsDirty)
				    || (_signedMessage != null && _signedMessage.IsDirty)
				    || (_originalMessageId != null && _originalMessageId.IsDirty)
				    || (_messageRecipientsGroup != null && _messageRecipientsGroup.IsDirty)
				    || (_addQuestions != null && _addQuestions.IsDirty)
				    || (_questions != null && _questions.IsDirty)
				    || (_shouldValidateQuestionsFields != null && _shouldValidateQuestionsFields.IsDirty)
				    || (_documentRefID != null && _documentRefID.IsDirty)
				    || (_copiedFromContractNotice != null && _copiedFromContractNotice.IsDirty)
				    || (_deadlineToReplyDate != null && _deadlineToReplyDate.IsDirty)
				    || (_asynchronousDocument != null && _asynchronousDocument.IsDirty)
				    || (_amendmentUniqueIdentifier != null && _amendmentUniqueIdentifier.IsDirty)
				    || (_messageBoxMessagesId != null && _messageBoxMessagesId.IsDirty)
			       );
		}
	}
	
	/// <summary>
	/// Every assignment below goes through its property setter, so Recipients, Questions,
	/// SignedMessage and AsynchronousDocument get their event handlers during construction.
	/// AddChildNode joins each node to the model's tree. A new field needs a node and registration
	/// here, a term in IsDirty and a copy in Clone.
	/// </summary>
	public MessageModelGenerated()
	{
		UniqueIdentifier = new GuidValueNode();
		AddChildNode(UniqueIdentifier);
		isSent = new BooleanValueNode();
		AddChildNode(isSent);
		isRead = new BooleanValueNode();
		AddChildNode(isRead);
		isSigned = new BooleanValueNode();
		AddChildNode(isSigned);
		isPublic = new BooleanValueNode();
		AddChildNode(isPublic);
		isReply = new BooleanValueNode();
		AddChildNode(isReply);
		DisableReply = new BooleanValueNode();
		AddChildNode(DisableReply);
		ShouldCreateReceipt = new BooleanValueNode();
		AddChildNode(ShouldCreateReceipt);
		Market = new StringValueNode();
		AddChildNode(Market);
		SignedMessageFilename = new StringValueNode();
		AddChildNode(SignedMessageFilename);
		SignedMessageKey = new StringValueNode();
		AddChildNode(SignedMessageKey);
		SignatureKey = new StringValueNode();
		AddChildNode(SignatureKey);
		Subject = new StringValueNode();
		AddChildNode(Subject);
		HasAttachments = new BooleanValueNode();
		AddChildNode(HasAttachments);
		EnableAttachments = new BooleanValueNode();
		AddChildNode(EnableAttachments);
		ObjectReference = new StringValueNode();
		AddChildNode(ObjectReference);
		MessageType = new MessageTypeValueNode();
		AddChildNode(MessageType);
		MessageBody = new StringValueNode();
		AddChildNode(MessageBody);
		MessageDate = new DateTimeValueNode();
		AddChildNode(MessageDate);
		SentByCompanyCode = new StringValueNode();
		AddChildNode(SentByCompanyCode);
		SentByUserCode = new StringValueNode();
		AddChildNode(SentByUserCode);
		SignedByUserCode = new StringValueNode();
		AddChildNode(SignedByUserCode);
		From = new StringValueNode();
		AddChildNode(From);
		FromFriendlyname = new StringValueNode();
		AddChildNode(FromFriendlyname);
		BuyerPPI = new StringValueNode();
		AddChildNode(BuyerPPI);
		SupplierPPI = new StringValueNode();
		AddChildNode(SupplierPPI);
		FirstViewerUserCode = new StringValueNode();
		AddChildNode(FirstViewerUserCode);
		FirstViewerDate = new DateTimeValueNode();
		AddChildNode(FirstViewerDate);
		MessageSide = new MessageOriginSideValueNode();
		AddChildNode(MessageSide);
		SendOptions = new SendOptionsValueNode();
		AddChildNode(SendOptions);
		MessageState = new MessageStateValueNode();
		AddChildNode(MessageState);
		ProcedureUniqueIdentifier = new StringValueNode();
		AddChildNode(ProcedureUniqueIdentifier);
		ProcedureReference = new StringValueNode();
		AddChildNode(ProcedureReference);
		ProcedureDescrition = new StringValueNode();
		AddChildNode(ProcedureDescrition);
		ProcedureLink = new StringValueNode();
		AddChildNode(ProcedureLink);
		AditionalInfo = new StringValueNode();
		AddChildNode(AditionalInfo);
		// Assigned before any items exist, so the add handler is already in place for the first
		// recipient added through this node's events.
		Recipients = new MessageRecipientModelValueNodeCollectionValueNode();
		AddChildNode(Recipients);
		// The node is fresh here, so whether the value-change handler is attached depends only on
		// whether a new DocumentModelValueNode starts without a document.
		SignedMessage = new DocumentModelValueNode();
		AddChildNode(SignedMessage);
		OriginalMessageId = new Int64ValueNode();
		AddChildNode(OriginalMessageId);
		MessageRecipientsGroup = new MessageRecipientsGroupValueNode();
		AddChildNode(MessageRecipientsGroup);
		AddQuestions = new BooleanValueNode();
		AddChildNode(AddQuestions);
		// Same as Recipients: the add and remove handlers for questions are in place before the
		// first question is added.
		Questions = new MessageQuestionModelValueNodeCollectionValueNode();
		AddChildNode(Questions);
		ShouldValidateQuestionsFields = new BooleanValueNode();
		AddChildNode(ShouldValidateQuestionsFields);
		DocumentRefID = new StringValueNode();
		AddChildNode(DocumentRefID);
		CopiedFromContractNotice = new BooleanValueNode();
		AddChildNode(CopiedFromContractNotice);
		DeadlineToReplyDate = new DateTimeValueNode();
		AddChildNode(DeadlineToReplyDate);
		// Follows the same rule as SignedMessage: the value-change handler is attached only if the
		// new node starts without a document.
		AsynchronousDocument = new DocumentAsyncModelValueNode();
		AddChildNode(AsynchronousDocument);
		AmendmentUniqueIdentifier = new StringValueNode();
		AddChildNode(AmendmentUniqueIdentifier);
		MessageBoxMessagesId = new Int64ValueNode();
		AddChildNode(MessageBoxMessagesId);
		Validator = new MessageModelValidator();
	}
	
	/// <summary>
	/// The parameterless form passes markAsNew as false, so the copy keeps the source's Id and its
	/// children keep their links to that Id.
	/// </summary>
	public override object Clone()
	{
		return Clone(false);
	}
	/// <summary>
	/// The copy is a concrete MessageModel, so its own constructor has already built and wired
	/// every node before any value is copied in. Plain fields are copied by Value. The two
	/// collections and the two documents are rebuilt by calling each child's own Clone with the
	/// same markAsNew flag, so the flag reaches the children too.
	/// </summary>
	public virtual MessageModel Clone(bool markAsNew)
	{
		MessageModel copy = new MessageModel();
 		
		// Only values move across; the copy keeps its own node objects, so later edits through one
		// model's nodes do not replace the other model's nodes.
		copy.UniqueIdentifier.Value = UniqueIdentifier.Value;
		copy.isSent.Value = isSent.Value;
		copy.isRead.Value = isRead.Value;
		copy.isSigned.Value = isSigned.Value;
		copy.isPublic.Value = isPublic.Value;
		copy.isReply.Value = isReply.Value;
		copy.DisableReply.Value = DisableReply.Value;
		copy.ShouldCreateReceipt.Value = ShouldCreateReceipt.Value;
		copy.Market.Value = Market.Value;
		copy.SignedMessageFilename.Value = SignedMessageFilename.Value;
		copy.SignedMessageKey.Value = SignedMessageKey.Value;
		copy.SignatureKey.Value = SignatureKey.Value;
		copy.Subject.Value = Subject.Value;
		copy.HasAttachments.Value = HasAttachments.Value;
		copy.EnableAttachments.Value = EnableAttachments.Value;
		copy.ObjectReference.Value = ObjectReference.Value;
		copy.MessageType.Value = MessageType.Value;
		copy.MessageBody.Value = MessageBody.Value;
		copy.MessageDate.Value = MessageDate.Value;
		copy.SentByCompanyCode.Value = SentByCompanyCode.Value;
		copy.SentByUserCode.Value = SentByUserCode.Value;
		copy.SignedByUserCode.Value = SignedByUserCode.Value;
		copy.From.Value = From.Value;
		copy.FromFriendlyname.Value = FromFriendlyname.Value;
		copy.BuyerPPI.Value = BuyerPPI.Value;
		copy.SupplierPPI.Value = SupplierPPI.Value;
		copy.FirstViewerUserCode.Value = FirstViewerUserCode.Value;
		copy.FirstViewerDate.Value = FirstViewerDate.Value;
		copy.MessageSide.Value = MessageSide.Value;
		copy.SendOptions.Value = SendOptions.Value;
		copy.MessageState.Value = MessageState.Value;
		copy.ProcedureUniqueIdentifier.Value = ProcedureUniqueIdentifier.Value;
		copy.ProcedureReference.Value = ProcedureReference.Value;
		copy.ProcedureDescrition.Value = ProcedureDescrition.Value;
		copy.ProcedureLink.Value = ProcedureLink.Value;
		copy.AditionalInfo.Value = AditionalInfo.Value;
		
		// The Id is set before children are added so the add handlers link them to this copy.
		copy.Id.Value = Id.Value;
		
		// The collection is rebuilt only when the source has a value and at least one item. For a
		// missing or empty source collection, the copy keeps whatever its constructor left in the
		// node.
		if (Recipients.HasValue && Recipients.Value.ChildNodesCount > 0)
		{
			// A fresh NodeBase owned by the copy receives the items, so the source's container is
			// never shared with the copy.
			copy.Recipients.Value = new NodeBase<MessageRecipientModelValueNode>();
            foreach (MessageRecipientModelValueNode item in Recipients.Value)
            {
				// Each cloned recipient model gets a new wrapper node, so the copy's tree holds
				// none of the source's recipient nodes.
				copy.Recipients.Value.AddChildNode(new MessageRecipientModelValueNode(item.Value.Clone(markAsNew)));
            }
		}
		
		// The document is cloned only when present; otherwise default(DocumentModel) is assigned.
		// If the copy's node had its handler attached in the setter, assigning here raises
		// TypedValueChanged and links the cloned document to copy.Id.Value.
		copy.SignedMessage.Value = SignedMessage.HasValue ? SignedMessage.Value.Clone(markAsNew) : default(DocumentModel);
		copy.OriginalMessageId.Value = OriginalMessageId.Value;
		copy.MessageRecipientsGroup.Value = MessageRecipientsGroup.Value;
		copy.AddQuestions.Value = AddQuestions.Value;
		
		// Same rule as Recipients: only a present, non-empty question collection is rebuilt, into
		// a new NodeBase with each question cloned and wrapped in a new node.
		if (Questions.HasValue && Questions.Value.ChildNodesCount > 0)
		{
			copy.Questions.Value = new NodeBase<MessageQuestionModelValueNode>();
            foreach (MessageQuestionModelValueNode item in Questions.Value)
            {
				copy.Questions.Value.AddChildNode(new MessageQuestionModelValueNode(item.Value.Clone(markAsNew)));
            }
		}
		
		copy.ShouldValidateQuestionsFields.Value = ShouldValidateQuestionsFields.Value;
		copy.DocumentRefID.Value = DocumentRefID.Value;
		copy.CopiedFromContractNotice.Value = CopiedFromContractNotice.Value;
		copy.DeadlineToReplyDate.Value = DeadlineToReplyDate.Value;
		// Same handling as SignedMessage: clone when present, otherwise
		// default(DocumentAsyncModel). The copy node's handler, if attached, writes the back-link.
		copy.AsynchronousDocument.Value = AsynchronousDocument.HasValue ? AsynchronousDocument.Value.Clone(markAsNew) : default(DocumentAsyncModel);
		copy.AmendmentUniqueIdentifier.Value = AmendmentUniqueIdentifier.Value;
		copy.Id.Value = Id.Value;
		copy.MessageBoxMessagesId.Value = MessageBoxMessagesId.Value;
		
		// When markAsNew is false, nothing below runs, and the copy and its children keep the
		// source's Id.
		if (markAsNew)
		{
			// MarkNew runs before the Id is replaced. Every cloned child was already cloned with
			// the same flag.
			copy.MarkNew();
			// The new Id is given after the children were cloned, so the parent-link fields inside
			// the cloned children are set to it again here.
			copy.Id = GenerateRandomId();
			// Every cloned recipient is relinked to the new Id. For example, with a source Id
			// value of 7 and a generated value of 9, each recipient's MessageRecipientsId goes
			// from 7 to 9. A missing collection is skipped.
			if (copy.Recipients.HasValue)
			{
				foreach (MessageRecipientModelValueNode item in copy.Recipients.Value)
				{
					item.Value.MessageRecipientsId.Value = copy.Id.Value;
				}
			}
			// Questions get the same relinking through MessageQuestionsId, so none of them still
			// points at the source message.
			if (copy.Questions.HasValue)
			{
				foreach (MessageQuestionModelValueNode item in copy.Questions.Value)
				{
					item.Value.MessageQuestionsId.Value = copy.Id.Value;
				}
			}
			// The two single documents are relinked only when present. An absent one is left as
			// default, with no link to write.
			if (copy.SignedMessage.HasValue)
			{
				copy.SignedMessage.Value.MessageSignedMessageId.Value = copy.Id.Value;
			}
			if (copy.AsynchronousDocument.HasValue)
			{
				copy.AsynchronousDocument.Value.MessageAsynchronousDocumentId.Value = copy.Id.Value;
			}
		}
		return copy;
	}
}
}
