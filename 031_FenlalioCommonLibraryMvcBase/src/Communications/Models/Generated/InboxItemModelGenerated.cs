/*
 * Defines an abstract, serializable entity model for an inbox item, built as a tree of typed value
 * nodes that sit under the entity as child nodes. The constructor creates every node, assigns it
 * through its property and registers it with AddChildNode, so IsDirty and Clone can assume all
 * nodes exist. Assigning Recipients or Sender wires event handlers that stamp each linked address
 * model with this item's Id and clear that Id when the address is detached. Clone copies every
 * value into a new InboxItemModel, deep-cloning the address models, and then re-links them to the
 * copy's final Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated { using System; using Fenlalio.CommonLibrary.Services.Contracts.Communications; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; using Fenlalio.CommonLibrary.MvcLib.Models; using System.Collections.Generic; 
	[System.SerializableAttribute()]
	public abstract class InboxItemModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Each field backs one property below and holds a value node rather than a raw value; the
		/// node carries the value and its own dirty flag, which IsDirty combines.
		/// </summary>
		private InboxStateValueNode _state;
		private DateTimeValueNode _timestamp;
		private AcknowledgeTypeValueNode _acknowledgeType;
		private Int16ValueNode _retryCounter;
		private StringValueNode _errorMessage;
		private GuidValueNode _globalIdentifier;
		/// <summary>
		/// A collection node whose items are address model nodes; its add and remove events are
		/// hooked in the Recipients setter.
		/// </summary>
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
		/// Setters are protected, so outside code changes data through a node's Value rather than
		/// by swapping nodes; the setters do not call AddChildNode, so a replacement node is not
		/// registered as a child by them.
		/// </summary>
		public virtual InboxStateValueNode State
		{
			get
			{
				return this._state;
			}
			protected set
			{
				this._state = value;
			}
		}
		public virtual DateTimeValueNode Timestamp
		{
			get
			{
				return this._timestamp;
			}
			protected set
			{
				this._timestamp = value;
			}
		}
		public virtual AcknowledgeTypeValueNode AcknowledgeType
		{
			get
			{
				return this._acknowledgeType;
			}
			protected set
			{
				this._acknowledgeType = value;
			}
		}
		public virtual Int16ValueNode RetryCounter
		{
			get
			{
				return this._retryCounter;
			}
			protected set
			{
				this._retryCounter = value;
			}
		}
		public virtual StringValueNode ErrorMessage
		{
			get
			{
				return this._errorMessage;
			}
			protected set
			{
				this._errorMessage = value;
			}
		}
		public virtual GuidValueNode GlobalIdentifier
		{
			get
			{
				return this._globalIdentifier;
			}
			protected set
			{
				this._globalIdentifier = value;
			}
		}
		public virtual CommunicationAddressModelValueNodeCollectionValueNode Recipients
		{
			get
			{
				return this._recipients;
			}
			protected set
			{
				// The reference check skips the rewiring when the same collection is assigned
				// again.
				if ((this._recipients != value))
				{
					// Detach from the old collection first, so its later adds and removes no
					// longer stamp this item's Id onto address models.
					if ((this._recipients != null))
					{
						// Removing a freshly created delegate works because delegate equality
						// compares target and method, so it matches the one added earlier.
						this._recipients.AddedValueItem -= new Action<CommunicationAddressModelValueNode>(this.RecipientsOnAddedValueItem);
						this._recipients.RemovedValueItem -= new Action<CommunicationAddressModelValueNode>(this.RecipientsOnRemovedValueItem);
					}
					this._recipients = value;
					if ((this._recipients != null))
					{
						this._recipients.AddedValueItem += new Action<CommunicationAddressModelValueNode>(this.RecipientsOnAddedValueItem);
						this._recipients.RemovedValueItem += new Action<CommunicationAddressModelValueNode>(this.RecipientsOnRemovedValueItem);
					}
				}
			}
		}
		
		/// <summary>
		/// Clears the back-reference on an address model removed from Recipients; default(long?) is
		/// null, so the model no longer points at this item.
		/// </summary>
		private void RecipientsOnRemovedValueItem(CommunicationAddressModelValueNode childNode)
		{
			childNode.Value.InboxItemRecipientsId.Value = default(System.Nullable<long>);
		}
		
		/// <summary>
		/// Stamps an added address model with this item's current Id, e.g. Id 42 gives
		/// InboxItemRecipientsId 42; items already in the collection keep that value if the Id
		/// changes later, until something restamps them, as Clone does.
		/// </summary>
		private void RecipientsOnAddedValueItem(CommunicationAddressModelValueNode childNode)
		{
			childNode.Value.InboxItemRecipientsId.Value = this.Id.Value;
		}
		
		public virtual CommunicationAddressModelValueNode Sender
		{
			get
			{
				return this._sender;
			}
			protected set
			{
				// Same reference check as in Recipients.
				if ((this._sender != value))
				{
					// The handler is detached or attached only while the node holds no model,
					// which is true of the fresh node made in the constructor; a node assigned
					// with a model already inside is not hooked.
					if (((this._sender != null) 
								&& (this._sender.Value == null)))
					{
						this._sender.TypedValueChanged -= new ValueNodeValueChangedEventHandler<CommunicationAddressModel, INode>(this._sender_TypedValueChanged);
					}
					this._sender = value;
					if (((this._sender != null) 
								&& (this._sender.Value == null)))
					{
						this._sender.TypedValueChanged += new ValueNodeValueChangedEventHandler<CommunicationAddressModel, INode>(this._sender_TypedValueChanged);
					}
				}
			}
		}
		
		/// <summary>
		/// Moves the sender back-reference when the node's model is replaced: the old model's
		/// InboxItemSenderId is cleared and the new model's is set to this item's Id. Either side
		/// may be null, e.g. setting Value to null only clears the old model.
		/// </summary>
		private void _sender_TypedValueChanged(ValueNodeValueChangedEventArguments<CommunicationAddressModel, INode> args)
		{
			if ((args.OldValue != null))
			{
				args.OldValue.InboxItemSenderId.Value = default(System.Nullable<long>);
			}
			if ((args.NewValue != null))
			{
				args.NewValue.InboxItemSenderId.Value = this.Id.Value;
			}
		}
		
		public virtual StringValueNode CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			protected set
			{
				this._companyCode = value;
			}
		}
		public virtual StringValueNode UserCode
		{
			get
			{
				return this._userCode;
			}
			protected set
			{
				this._userCode = value;
			}
		}
		public virtual ContentTypeValueNode ContentType
		{
			get
			{
				return this._contentType;
			}
			protected set
			{
				this._contentType = value;
			}
		}
		public virtual ContentTypeValueNode OriginalContentType
		{
			get
			{
				return this._originalContentType;
			}
			protected set
			{
				this._originalContentType = value;
			}
		}
		public virtual StringValueNode ContentClassName
		{
			get
			{
				return this._contentClassName;
			}
			protected set
			{
				this._contentClassName = value;
			}
		}
		public virtual StringValueNode ContentData
		{
			get
			{
				return this._contentData;
			}
			protected set
			{
				this._contentData = value;
			}
		}
		public virtual BooleanValueNode IsExternalTransaction
		{
			get
			{
				return this._isExternalTransaction;
			}
			protected set
			{
				this._isExternalTransaction = value;
			}
		}
		public virtual StringValueNode ObjectUniqueId
		{
			get
			{
				return this._objectUniqueId;
			}
			protected set
			{
				this._objectUniqueId = value;
			}
		}
		public virtual StringValueNode ExternalId
		{
			get
			{
				return this._externalId;
			}
			protected set
			{
				this._externalId = value;
			}
		}
		public virtual StringValueNode InternalId
		{
			get
			{
				return this._internalId;
			}
			protected set
			{
				this._internalId = value;
			}
		}
		public virtual StringValueNode EventDescription
		{
			get
			{
				return this._eventDescription;
			}
			protected set
			{
				this._eventDescription = value;
			}
		}
		public virtual PETEventTypeValueNode EventType
		{
			get
			{
				return this._eventType;
			}
			protected set
			{
				this._eventType = value;
			}
		}
		public virtual StringValueNode ContentFilename
		{
			get
			{
				return this._contentFilename;
			}
			protected set
			{
				this._contentFilename = value;
			}
		}
		public virtual ItemPriorityValueNode Priority
		{
			get
			{
				return this._priority;
			}
			protected set
			{
				this._priority = value;
			}
		}
		public virtual StringValueNode UniqueIdentifier
		{
			get
			{
				return this._uniqueIdentifier;
			}
			protected set
			{
				this._uniqueIdentifier = value;
			}
		}
		public override bool IsDirty
		{
			get
			{
				// Short-circuits at the first dirty part, checking base first. Every field is
				// dereferenced, so all nodes must be non-null, as the constructor leaves them; a
				// clean entity returns false only after checking base and all 23 nodes.
				return (base.IsDirty 
							|| (this._state.IsDirty 
							|| (this._timestamp.IsDirty 
							|| (this._acknowledgeType.IsDirty 
							|| (this._retryCounter.IsDirty 
							|| (this._errorMessage.IsDirty 
							|| (this._globalIdentifier.IsDirty 
							|| (this._recipients.IsDirty 
							|| (this._sender.IsDirty 
							|| (this._companyCode.IsDirty 
							|| (this._userCode.IsDirty 
							|| (this._contentType.IsDirty 
							|| (this._originalContentType.IsDirty 
							|| (this._contentClassName.IsDirty 
							|| (this._contentData.IsDirty 
							|| (this._isExternalTransaction.IsDirty 
							|| (this._objectUniqueId.IsDirty 
							|| (this._externalId.IsDirty 
							|| (this._internalId.IsDirty 
							|| (this._eventDescription.IsDirty 
							|| (this._eventType.IsDirty 
							|| (this._contentFilename.IsDirty 
							|| (this._priority.IsDirty 
							|| this._uniqueIdentifier.IsDirty)))))))))))))))))))))));
			}
		}
		
		public InboxItemModelGenerated()
		{
			// Each node is assigned through its property, not the field, so the Recipients and
			// Sender setters run and attach their handlers; AddChildNode then adds the node as a
			// child of this entity.
			this.State = new InboxStateValueNode();
			this.AddChildNode(State);
			this.Timestamp = new DateTimeValueNode();
			this.AddChildNode(Timestamp);
			this.AcknowledgeType = new AcknowledgeTypeValueNode();
			this.AddChildNode(AcknowledgeType);
			this.RetryCounter = new Int16ValueNode();
			this.AddChildNode(RetryCounter);
			this.ErrorMessage = new StringValueNode();
			this.AddChildNode(ErrorMessage);
			this.GlobalIdentifier = new GuidValueNode();
			this.AddChildNode(GlobalIdentifier);
			this.Recipients = new CommunicationAddressModelValueNodeCollectionValueNode();
			this.AddChildNode(Recipients);
			this.Sender = new CommunicationAddressModelValueNode();
			this.AddChildNode(Sender);
			this.CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);
			this.UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			this.ContentType = new ContentTypeValueNode();
			this.AddChildNode(ContentType);
			this.OriginalContentType = new ContentTypeValueNode();
			this.AddChildNode(OriginalContentType);
			this.ContentClassName = new StringValueNode();
			this.AddChildNode(ContentClassName);
			this.ContentData = new StringValueNode();
			this.AddChildNode(ContentData);
			this.IsExternalTransaction = new BooleanValueNode();
			this.AddChildNode(IsExternalTransaction);
			this.ObjectUniqueId = new StringValueNode();
			this.AddChildNode(ObjectUniqueId);
			this.ExternalId = new StringValueNode();
			this.AddChildNode(ExternalId);
			this.InternalId = new StringValueNode();
			this.AddChildNode(InternalId);
			this.EventDescription = new StringValueNode();
			this.AddChildNode(EventDescription);
			this.EventType = new PETEventTypeValueNode();
			this.AddChildNode(EventType);
			this.ContentFilename = new StringValueNode();
			this.AddChildNode(ContentFilename);
			this.Priority = new ItemPriorityValueNode();
			this.AddChildNode(Priority);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			this.Validator = new InboxItemModelValidator();
		}
		
		/// <summary>
		/// The parameterless override calls Clone(false), so the copy keeps the source's Id and is
		/// not marked new.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}
		
		/// <summary>
		/// Returns a concrete InboxItemModel even though this class is abstract. Scalar values are
		/// copied by assignment, while address models are cloned with the same markAsNew flag so
		/// the copy owns its own instances.
		/// </summary>
		public virtual InboxItemModel Clone(bool markAsNew)
		{
			InboxItemModel value = new InboxItemModel();
			value.State.Value = this.State.Value;
			value.Timestamp.Value = this.Timestamp.Value;
			value.AcknowledgeType.Value = this.AcknowledgeType.Value;
			value.RetryCounter.Value = this.RetryCounter.Value;
			value.ErrorMessage.Value = this.ErrorMessage.Value;
			value.GlobalIdentifier.Value = this.GlobalIdentifier.Value;
			// Recipients are copied only when present and non-empty; otherwise the copy keeps the
			// Recipients node that its own constructor created.
			if ((this.Recipients.HasValue && (this.Recipients.Value.ChildNodesCount > 0)))
			{
				// A fresh NodeBase container is assigned so the copy never shares the source's
				// child list; each item is wrapped in a new node around a cloned model.
				value.Recipients.Value = new NodeBase<CommunicationAddressModelValueNode>();
				foreach (CommunicationAddressModelValueNode childNode in this.Recipients.Value)
				{
					value.Recipients.Value.AddChildNode(new CommunicationAddressModelValueNode(childNode.Value.Clone(markAsNew)));
				}
			}
			// Sender becomes null when the source has no sender model.
			value.Sender.Value = (this.Sender.HasValue ? this.Sender.Value.Clone(markAsNew) : null);
			value.CompanyCode.Value = this.CompanyCode.Value;
			value.UserCode.Value = this.UserCode.Value;
			value.ContentType.Value = this.ContentType.Value;
			value.OriginalContentType.Value = this.OriginalContentType.Value;
			value.ContentClassName.Value = this.ContentClassName.Value;
			value.ContentData.Value = this.ContentData.Value;
			value.IsExternalTransaction.Value = this.IsExternalTransaction.Value;
			value.ObjectUniqueId.Value = this.ObjectUniqueId.Value;
			value.ExternalId.Value = this.ExternalId.Value;
			value.InternalId.Value = this.InternalId.Value;
			value.EventDescription.Value = this.EventDescription.Value;
			value.EventType.Value = this.EventType.Value;
			value.ContentFilename.Value = this.ContentFilename.Value;
			value.Priority.Value = this.Priority.Value;
			// With markAsNew false, the copy ends with the source's Id, e.g. 42, and that Id is
			// used for the relinking below.
			value.Id.Value = this.Id.Value;
			value.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			if (markAsNew)
			{
				// The copy is marked new and given a random Id from GenerateRandomId, replacing
				// the Id copied above, so it no longer shares the source's Id.
				value.MarkNew();
				value.Id = MVCEntityModelBase.GenerateRandomId();
			}
			// The handlers stamped sender and recipients before the Id was set; link them to the final Id.
			if (value.Sender.HasValue)
			{
				// With markAsNew true, a source Id of 42 and a generated Id of 7, the cloned
				// sender ends with InboxItemSenderId 7, not 42.
				value.Sender.Value.InboxItemSenderId.Value = value.Id.Value;
			}
			if (value.Recipients.HasValue)
			{
				// Every recipient clone is restamped the same way, so all back-references in the
				// copy point at the copy rather than the source.
				foreach (CommunicationAddressModelValueNode childNode in value.Recipients.Value)
					childNode.Value.InboxItemRecipientsId.Value = value.Id.Value;
			}
			return value;
		}
	}
}
