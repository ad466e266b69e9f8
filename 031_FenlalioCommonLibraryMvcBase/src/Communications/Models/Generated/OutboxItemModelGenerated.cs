using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	/// <summary>
	/// Model that represents an item in the outbox
	/// </summary>
	[Serializable]
	public abstract class OutboxItemModelGenerated : MVCEntityModelBase
	{
		private OutboxStateValueNode _state;
		private DateTimeValueNode _timestamp;
		private AcknowledgeTypeValueNode _acknowledgeType;
		private Int16ValueNode _retryCounter;
		private StringValueNode _errorMessage;
		private GuidValueNode _globalIdentifier;
		private CommunicationAddressModelValueNodeCollectionValueNode _recipients;
		private CommunicationAddressModelValueNode _sender;
		private StringValueNode _companyCode;
		private StringValueNode _userCode;
		private ContentTypeValueNode _contentType;
		private ContentTypeValueNode _originalContentType;
		private StringValueNode _contentClassName;
		private StringValueNode _contentData;
		private BooleanValueNode _isExternalTransaction;
		private StringValueNode _objectUniqueId;
		private StringValueNode _externalId;
		private StringValueNode _internalId;
		private StringValueNode _eventDescription;
		private PETEventTypeValueNode _eventType;
		private StringValueNode _contentFilename;
		private ItemPriorityValueNode _priority;
		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// Retrieves the current state of this outbox item
		/// </summary>
		public virtual OutboxStateValueNode State {
			get {
				return _state;
			}
			protected set {
				this._state = value;
			}
		}
		
		/// <summary>
		/// Retrieves the date/time the message was sent
		/// </summary>
		public virtual DateTimeValueNode Timestamp {
			get {
				return _timestamp;
			}
			protected set {
				this._timestamp = value;
			}
		}
		
		/// <summary>
		/// Retrieves the acknowledgement type required for this outbox item. Only valid for item types the require acknowledgement from a target. The validation will be done in the models creating and updating actions.
		/// </summary>
		public virtual AcknowledgeTypeValueNode AcknowledgeType {
			get {
				return _acknowledgeType;
			}
			protected set {
				this._acknowledgeType = value;
			}
		}
		
		/// <summary>
		/// Retrieves the number of times the outbox item tried to be processed but was unsuccessful
		/// </summary>
		public virtual Int16ValueNode RetryCounter {
			get {
				return _retryCounter;
			}
			protected set {
				this._retryCounter = value;
			}
		}
		
		/// <summary>
		/// Retrieves the error message that occurred during the outbox processing
		/// </summary>
		public virtual StringValueNode ErrorMessage {
			get {
				return _errorMessage;
			}
			protected set {
				this._errorMessage = value;
			}
		}
		
		/// <summary>
		/// Retrieves the global identifier generated at the time of queueing the message so that message can be identified when it goes through tubes
		/// </summary>
		public virtual GuidValueNode GlobalIdentifier {
			get {
				return _globalIdentifier;
			}
			protected set {
				this._globalIdentifier = value;
			}
		}
		
		/// <summary>
		/// Retrieves the recipients of the message
		/// </summary>
		public virtual CommunicationAddressModelValueNodeCollectionValueNode Recipients {
			get {
				return _recipients;
			}
			// Equal references are ignored, so handlers are never attached twice to the same
			// collection. Handlers come off the old collection before the swap, so a collection
			// that was replaced no longer writes back-references into this item.
			protected set {
				if(this._recipients != value)
				{
					if(this._recipients != null)
					{
						this._recipients.AddedValueItem -= RecipientsOnAddedValueItem;
						this._recipients.RemovedValueItem -= RecipientsOnRemovedValueItem;
					}
					this._recipients = value;
					if(this._recipients != null)
					{
						this._recipients.AddedValueItem += RecipientsOnAddedValueItem;
						this._recipients.RemovedValueItem += RecipientsOnRemovedValueItem;
					}
				}
			}
		}
		
		/// <summary>
		/// Clears the back-reference on a recipient removed from the collection, so it no longer
		/// points at this outbox item.
		/// </summary>
		private void RecipientsOnRemovedValueItem(CommunicationAddressModelValueNode childNode)
		{
			childNode.Value.OutboxItemRecipientsId.Value = null;
		}
		/// <summary>
		/// Stamps the added recipient with this item's current Id.Value. If Id is replaced later,
		/// recipients already added keep the old value.
		/// </summary>
		private void RecipientsOnAddedValueItem(CommunicationAddressModelValueNode childNode)
		{
			childNode.Value.OutboxItemRecipientsId.Value = Id.Value;
		}
		
		/// <summary>
		/// Retrieves the sender of the message
		/// </summary>
		public virtual CommunicationAddressModelValueNode Sender {
			get {
				return _sender;
			}
			// The value-change handler is attached only when the incoming node is empty at the
			// time of assignment. A sender node that already holds an address gets no handler, so
			// its OutboxItemSenderId is left as it is.
			protected set {
				if(this._sender != value)
				{
					if(this._sender != null && this._sender.Value == null)
					{
						this._sender.TypedValueChanged -= _sender_TypedValueChanged;
					}
					this._sender = value;
					if(this._sender != null && this._sender.Value == null)
					{
						this._sender.TypedValueChanged += _sender_TypedValueChanged;
					}
				}
			}
		}
		
		/// <summary>
		/// When the sender address is swapped, the previous address loses its back-reference and
		/// the new one is stamped with this item's Id.Value. Either side may be null, and it is
		/// then skipped.
		/// </summary>
		private void _sender_TypedValueChanged(ValueNodeValueChangedEventArguments<CommunicationAddressModel, INode> args)
		{
			if(args.OldValue != null)
			{
				args.OldValue.OutboxItemSenderId.Value = null;
			}
			if(args.NewValue != null)
			{
				args.NewValue.OutboxItemSenderId.Value = Id.Value;
			}
		}
		
		/// <summary>
		/// The code of the company to which this message is being sent. If this value is unspecified, the message will be sent to the creator of it when it's dequeued.
		/// </summary>
		public virtual StringValueNode CompanyCode {
			get {
				return _companyCode;
			}
			protected set {
				this._companyCode = value;
			}
		}
		
		/// <summary>
		/// The code of the user that is performing the action on the remote party. If this value is unspecified, the message will be sent to the creator of it when it's dequeued.
		/// </summary>
		public virtual StringValueNode UserCode {
			get {
				return _userCode;
			}
			protected set {
				this._userCode = value;
			}
		}
		
		/// <summary>
		/// The data contract for the item on the outbox
		/// </summary>
		public virtual ContentTypeValueNode ContentType {
			get {
				return _contentType;
			}
			protected set {
				this._contentType = value;
			}
		}
		
		/// <summary>
		/// Retrieves the original content type of the message (before forwarding, if it's a forwarded message). Used by the translation of documents service to map XSLT stylesheets.
		/// </summary>
		public virtual ContentTypeValueNode OriginalContentType {
			get {
				return _originalContentType;
			}
			protected set {
				this._originalContentType = value;
			}
		}
		
		/// <summary>
		/// The type of the class that will be queued, in order to dequeue it from the profile XML reliably in the future
		/// </summary>
		public virtual StringValueNode ContentClassName {
			get {
				return _contentClassName;
			}
			protected set {
				this._contentClassName = value;
			}
		}
		
		/// <summary>
		/// C# serialized data that is either sent to either a remote party, or to a local services to process
		/// </summary>
		public virtual StringValueNode ContentData {
			get {
				return _contentData;
			}
			protected set {
				this._contentData = value;
			}
		}
		
		/// <summary>
		/// Whether or not this outbox item is to be processed as an external transaction. If the action has completed, this property will not have a value. Normal transactions are when the users interact with data, transaction messages include bids and opening bids, where there are internal systems handling those object transitions, hence they are not flagged as external
		/// </summary>
		public virtual BooleanValueNode IsExternalTransaction {
			get {
				return _isExternalTransaction;
			}
			protected set {
				this._isExternalTransaction = value;
			}
		}
		
		/// <summary>
		/// Typically, the unique identifier of the remote object being referenced - will have value for all non external events (depending on what kind of acknowledge type is received), and won't have values for external events.
		/// </summary>
		public virtual StringValueNode ObjectUniqueId {
			get {
				return _objectUniqueId;
			}
			protected set {
				this._objectUniqueId = value;
			}
		}
		
		/// <summary>
		/// Retrieves the external identifier for this object, for use by external enterprise applications
		/// </summary>
		public virtual StringValueNode ExternalId {
			get {
				return _externalId;
			}
			protected set {
				this._externalId = value;
			}
		}
		
		/// <summary>
		/// Retrieves the internal identifier for this object, for use within internal enterprise applications.
		/// </summary>
		public virtual StringValueNode InternalId {
			get {
				return _internalId;
			}
			protected set {
				this._internalId = value;
			}
		}
		
		/// <summary>
		/// Retrieves the event description, to display to the users when either sending or receiving communications - good way to clarify an outbox item in layman terms.
		/// </summary>
		public virtual StringValueNode EventDescription {
			get {
				return _eventDescription;
			}
			protected set {
				this._eventDescription = value;
			}
		}
		
		/// <summary>
		/// G2G event type tag, to distinguish messages by certain event types, e.g. newOrderMessage
		/// </summary>
		public virtual PETEventTypeValueNode EventType {
			get {
				return _eventType;
			}
			protected set {
				this._eventType = value;
			}
		}
		
		/// <summary>
		/// For outbox items, this property defines a file name for a document that will be sent over the communications channel.
		/// </summary>
		public virtual StringValueNode ContentFilename {
			get {
				return _contentFilename;
			}
			protected set {
				this._contentFilename = value;
			}
		}
		
		/// <summary>
		/// The priority of the item when being processed.
		/// </summary>
		public virtual ItemPriorityValueNode Priority {
			get {
				return _priority;
			}
			protected set {
				this._priority = value;
			}
		}
		
		/// <summary>
		/// Retrieves a non-unique identifier for this outbox item. Used in acknowledgement processing.
		/// </summary>
		public virtual StringValueNode UniqueIdentifier {
			get {
				return _uniqueIdentifier;
			}
			protected set {
				this._uniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Validates whether this model is dirty or not. A dirty model is defined by a model that is new or has been modified.
		/// </summary>
		public override bool IsDirty {get {return base.IsDirty || _state.IsDirty || _timestamp.IsDirty || _acknowledgeType.IsDirty || _retryCounter.IsDirty || _errorMessage.IsDirty || _globalIdentifier.IsDirty || _recipients.IsDirty || _sender.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _contentType.IsDirty || _originalContentType.IsDirty || _contentClassName.IsDirty || _contentData.IsDirty || _isExternalTransaction.IsDirty || _objectUniqueId.IsDirty || _externalId.IsDirty || _internalId.IsDirty || _eventDescription.IsDirty || _eventType.IsDirty || _contentFilename.IsDirty || _priority.IsDirty || _uniqueIdentifier.IsDirty;}}
		/// <summary>
		/// Constructs a new instance of the OutboxItemModelGenerated class.
		/// </summary>
		public OutboxItemModelGenerated()
		{			this.State = new OutboxStateValueNode();
			this.AddChildNode(this.State);
			this.Timestamp = new DateTimeValueNode();
			this.AddChildNode(this.Timestamp);
			this.AcknowledgeType = new AcknowledgeTypeValueNode();
			this.AddChildNode(this.AcknowledgeType);
			this.RetryCounter = new Int16ValueNode();
			this.AddChildNode(this.RetryCounter);
			this.ErrorMessage = new StringValueNode();
			this.AddChildNode(this.ErrorMessage);
			this.GlobalIdentifier = new GuidValueNode();
			this.AddChildNode(this.GlobalIdentifier);
			this.Recipients = new CommunicationAddressModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Recipients);
			this.Sender = new CommunicationAddressModelValueNode();
			this.AddChildNode(this.Sender);
			this.CompanyCode = new StringValueNode();
			this.AddChildNode(this.CompanyCode);
			this.UserCode = new StringValueNode();
			this.AddChildNode(this.UserCode);
			this.ContentType = new ContentTypeValueNode();
			this.AddChildNode(this.ContentType);
			this.OriginalContentType = new ContentTypeValueNode();
			this.AddChildNode(this.OriginalContentType);
			this.ContentClassName = new StringValueNode();
			this.AddChildNode(this.ContentClassName);
			this.ContentData = new StringValueNode();
			this.AddChildNode(this.ContentData);
			this.IsExternalTransaction = new BooleanValueNode();
			this.AddChildNode(this.IsExternalTransaction);
			this.ObjectUniqueId = new StringValueNode();
			this.AddChildNode(this.ObjectUniqueId);
			this.ExternalId = new StringValueNode();
			this.AddChildNode(this.ExternalId);
			this.InternalId = new StringValueNode();
			this.AddChildNode(this.InternalId);
			this.EventDescription = new StringValueNode();
			this.AddChildNode(this.EventDescription);
			this.EventType = new PETEventTypeValueNode();
			this.AddChildNode(this.EventType);
			this.ContentFilename = new StringValueNode();
			this.AddChildNode(this.ContentFilename);
			this.Priority = new ItemPriorityValueNode();
			this.AddChildNode(this.Priority);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			// The validator is assigned last, after all child nodes exist.
			this.Validator = new OutboxItemModelValidator();}
		
		/// <summary>
		/// Clones this instance, without marking it as new
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Clones this instance with the option to make it new
		/// </summary>
		public virtual OutboxItemModel Clone(bool markAsNew)
		{
			OutboxItemModel instance = new OutboxItemModel();
			instance.State.Value = State.Value;
			instance.Timestamp.Value = Timestamp.Value;
			instance.AcknowledgeType.Value = AcknowledgeType.Value;
			instance.RetryCounter.Value = RetryCounter.Value;
			instance.ErrorMessage.Value = ErrorMessage.Value;
			// GlobalIdentifier and UniqueIdentifier are copied even when markAsNew is true. A new
			// clone therefore shares them with the source.
			instance.GlobalIdentifier.Value = GlobalIdentifier.Value;
			// The recipients collection is rebuilt only when the source has at least one
			// recipient. Otherwise the clone keeps the empty collection node its constructor
			// created.
			if(this.Recipients.HasValue && this.Recipients.Value.ChildNodesCount > 0)
			{
				// Each recipient is cloned into a new node wrapper rather than sharing the source
				// node, so editing the clone's recipients leaves the source untouched.
				instance.Recipients.Value = new NodeBase<CommunicationAddressModelValueNode>();
				foreach (CommunicationAddressModelValueNode childNode in this.Recipients.Value)
				{
					instance.Recipients.Value.AddChildNode(new CommunicationAddressModelValueNode(childNode.Value.Clone(markAsNew)));
				}
			}
			// Assigning the sender value raises the clone's sender handler, which stamps the
			// cloned address with the clone's Id.Value. This runs before the Id is copied a few
			// lines below.
			instance.Sender.Value = Sender.HasValue ? Sender.Value.Clone(markAsNew) : null;
			instance.CompanyCode.Value = CompanyCode.Value;
			instance.UserCode.Value = UserCode.Value;
			instance.ContentType.Value = ContentType.Value;
			instance.OriginalContentType.Value = OriginalContentType.Value;
			instance.ContentClassName.Value = ContentClassName.Value;
			instance.ContentData.Value = ContentData.Value;
			instance.IsExternalTransaction.Value = IsExternalTransaction.Value;
			instance.ObjectUniqueId.Value = ObjectUniqueId.Value;
			instance.ExternalId.Value = ExternalId.Value;
			instance.InternalId.Value = InternalId.Value;
			instance.EventDescription.Value = EventDescription.Value;
			instance.EventType.Value = EventType.Value;
			instance.ContentFilename.Value = ContentFilename.Value;
			instance.Priority.Value = Priority.Value;
			// The Id is copied after all other values. When markAsNew is true it is replaced
			// immediately afterwards.
			instance.Id.Value = Id.Value;
			instance.UniqueIdentifier.Value = UniqueIdentifier.Value;
			// A clone marked new gets a freshly generated random Id node in place of the copied
			// one, so it does not collide with the source when saved. Sender and recipients are
			// linked to the final Id below.
			if(markAsNew)
			{
				instance.MarkNew();
				instance.Id = MVCEntityModelBase.GenerateRandomId();
			}
			if(instance.Sender.HasValue)
			{
				instance.Sender.Value.OutboxItemSenderId.Value = instance.Id.Value;
			}
			if(instance.Recipients.HasValue)
			{
				foreach (CommunicationAddressModelValueNode childNode in instance.Recipients.Value)
					childNode.Value.OutboxItemRecipientsId.Value = instance.Id.Value;
			}
			return instance;
		}}
}
