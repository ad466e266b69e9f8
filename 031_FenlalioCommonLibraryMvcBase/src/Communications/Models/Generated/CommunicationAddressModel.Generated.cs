/*
 * Generated bases for the communication address model. The abstract model creates one typed value
 * node per field in its constructor and registers each as a child of the tree. IsDirty reports a
 * change if the base or any field node changed. Clone copies each field's value into a fresh
 * concrete model, optionally marking it new with a random Id. The validator, value-node and
 * collection bases carry no rules of their own.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated {
    #region Using Directives
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Communications;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    #endregion
    
    [Serializable()]
    public abstract class CommunicationAddressModelGenerated : MVCEntityModelBase {
        #region Properties
        /// <summary>
        /// Each backing field holds one value node. The constructor fills it, and IsDirty and Clone
        /// read it.
        /// </summary>
        private GuidValueNode _globalIdentifier;
    
        /// <summary>
        /// The setter is protected, so outside code changes the node's Value, never the node
        /// itself.
        /// </summary>
        public virtual GuidValueNode GlobalIdentifier {
            get
            {
                return this._globalIdentifier;
            }
            protected set
            {
                this._globalIdentifier = value;
            }
        }
        private CommunicationAddressTypeValueNode _type;
    
        public virtual CommunicationAddressTypeValueNode Type {
            get
            {
                return this._type;
            }
            protected set
            {
                this._type = value;
            }
        }
        private CommunicationAddressStateValueNode _state;
    
        public virtual CommunicationAddressStateValueNode State {
            get
            {
                return this._state;
            }
            protected set
            {
                this._state = value;
            }
        }
        private Int16ValueNode _retryCounter;
    
        public virtual Int16ValueNode RetryCounter {
            get
            {
                return this._retryCounter;
            }
            protected set
            {
                this._retryCounter = value;
            }
        }
        private StringValueNode _errorMessage;
    
        public virtual StringValueNode ErrorMessage {
            get
            {
                return this._errorMessage;
            }
            protected set
            {
                this._errorMessage = value;
            }
        }
        private DateTimeValueNode _acknowledgeTimestamp;
    
        public virtual DateTimeValueNode AcknowledgeTimestamp {
            get
            {
                return this._acknowledgeTimestamp;
            }
            protected set
            {
                this._acknowledgeTimestamp = value;
            }
        }
        private StringValueNode _contentFilename;
    
        public virtual StringValueNode ContentFilename {
            get
            {
                return this._contentFilename;
            }
            protected set
            {
                this._contentFilename = value;
            }
        }
        private BooleanValueNode _updated;
    
        public virtual BooleanValueNode Updated {
            get
            {
                return this._updated;
            }
            protected set
            {
                this._updated = value;
            }
        }
        private StringValueNode _uniqueIdentifier;
    
        public virtual StringValueNode UniqueIdentifier {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }
        private Int64ValueNode _outboxItemRecipientsId;
    
        public virtual Int64ValueNode OutboxItemRecipientsId {
            get
            {
                return this._outboxItemRecipientsId;
            }
            protected set
            {
                this._outboxItemRecipientsId = value;
            }
        }
        private Int64ValueNode _outboxItemSenderId;
    
        public virtual Int64ValueNode OutboxItemSenderId {
            get
            {
                return this._outboxItemSenderId;
            }
            protected set
            {
                this._outboxItemSenderId = value;
            }
        }
        private Int64ValueNode _inboxItemRecipientsId;
    
        public virtual Int64ValueNode InboxItemRecipientsId {
            get
            {
                return this._inboxItemRecipientsId;
            }
            protected set
            {
                this._inboxItemRecipientsId = value;
            }
        }
        private Int64ValueNode _inboxItemSenderId;
    
        public virtual Int64ValueNode InboxItemSenderId {
            get
            {
                return this._inboxItemSenderId;
            }
            protected set
            {
                this._inboxItemSenderId = value;
            }
        }
        /// <summary>
        /// True when the base model or any of the thirteen field nodes is dirty. The chain stops at
        /// the first dirty one, so changing only InboxItemSenderId still makes the whole model
        /// dirty. It reads the fields directly, relying on the constructor having created every
        /// node.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty 
                             || (this._globalIdentifier.IsDirty 
                             || (this._type.IsDirty 
                             || (this._state.IsDirty 
                             || (this._retryCounter.IsDirty 
                             || (this._errorMessage.IsDirty 
                             || (this._acknowledgeTimestamp.IsDirty 
                             || (this._contentFilename.IsDirty 
                             || (this._updated.IsDirty 
                             || (this._uniqueIdentifier.IsDirty 
                             || (this._outboxItemRecipientsId.IsDirty 
                             || (this._outboxItemSenderId.IsDirty 
                             || (this._inboxItemRecipientsId.IsDirty || this._inboxItemSenderId.IsDirty)))))))))))));
            }
        }
        #endregion
    
        /// <summary>
        /// Creates each field node and registers it with AddChildNode straight away. The registered
        /// node is then the same instance the property returns and the one IsDirty inspects. Id is
        /// not created here; Clone copies it from the base. The validator is attached last, after
        /// all children exist.
        /// </summary>
        public CommunicationAddressModelGenerated() {
            this.GlobalIdentifier = new GuidValueNode();
            this.AddChildNode(this.GlobalIdentifier);
            this.Type = new CommunicationAddressTypeValueNode();
            this.AddChildNode(this.Type);
            this.State = new CommunicationAddressStateValueNode();
            this.AddChildNode(this.State);
            this.RetryCounter = new Int16ValueNode();
            this.AddChildNode(this.RetryCounter);
            this.ErrorMessage = new StringValueNode();
            this.AddChildNode(this.ErrorMessage);
            this.AcknowledgeTimestamp = new DateTimeValueNode();
            this.AddChildNode(this.AcknowledgeTimestamp);
            this.ContentFilename = new StringValueNode();
            this.AddChildNode(this.ContentFilename);
            this.Updated = new BooleanValueNode();
            this.AddChildNode(this.Updated);
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.OutboxItemRecipientsId = new Int64ValueNode();
            this.AddChildNode(this.OutboxItemRecipientsId);
            this.OutboxItemSenderId = new Int64ValueNode();
            this.AddChildNode(this.OutboxItemSenderId);
            this.InboxItemRecipientsId = new Int64ValueNode();
            this.AddChildNode(this.InboxItemRecipientsId);
            this.InboxItemSenderId = new Int64ValueNode();
            this.AddChildNode(this.InboxItemSenderId);
            this.Validator = new CommunicationAddressModelValidator();
        }
    
        /// <summary>
        /// The parameterless Clone keeps the source's Id by passing false.
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Builds a concrete CommunicationAddressModel, whose constructor supplies its own child
        /// nodes, then copies each Value across so no node instance is shared with the source. The
        /// base Id is copied along with the thirteen fields. With markAsNew true, the clone is
        /// marked new and its Id is replaced by GenerateRandomId, discarding the copied one. For
        /// example, cloning a model with Id 42 gives a copy with Id 42 when false, and a new random
        /// Id when true.
        /// </summary>
        public virtual CommunicationAddressModel Clone(bool markAsNew) {
            CommunicationAddressModel clone = new CommunicationAddressModel();
            clone.GlobalIdentifier.Value = this.GlobalIdentifier.Value;
            clone.Type.Value = this.Type.Value;
            clone.State.Value = this.State.Value;
            clone.RetryCounter.Value = this.RetryCounter.Value;
            clone.ErrorMessage.Value = this.ErrorMessage.Value;
            clone.AcknowledgeTimestamp.Value = this.AcknowledgeTimestamp.Value;
            clone.ContentFilename.Value = this.ContentFilename.Value;
            clone.Updated.Value = this.Updated.Value;
            clone.Id.Value = this.Id.Value;
            clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            clone.OutboxItemRecipientsId.Value = this.OutboxItemRecipientsId.Value;
            clone.OutboxItemSenderId.Value = this.OutboxItemSenderId.Value;
            clone.InboxItemRecipientsId.Value = this.InboxItemRecipientsId.Value;
            clone.InboxItemSenderId.Value = this.InboxItemSenderId.Value;
            // Runs after all values are copied, so the fresh Id overwrites the one set just above.
            if (markAsNew) {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
    }
    
    [Serializable()]
    public abstract class CommunicationAddressModelValidatorGenerated : NodeValidator<CommunicationAddressModel> {
        /// <summary>
        /// No field checks are made, so every model passes. Rules added here would apply to the
        /// concrete validator, which overrides nothing.
        /// </summary>
        protected override bool OnValidate(CommunicationAddressModel node) {
            bool result = true;
            return result;
        }
    }
    
    [Serializable()]
    public abstract class CommunicationAddressModelValueNodeGenerated : MVCEntityModelValueNodeBase<CommunicationAddressModel> {
        #region Constructors
        /// <summary>
        /// Builds the node with no model value; the base decides what that empty state is.
        /// </summary>
        public CommunicationAddressModelValueNodeGenerated()  
  :
                base() {
        }
        
        /// <summary>
        /// Wraps the given model as the node's value through the base constructor.
        /// </summary>
        public CommunicationAddressModelValueNodeGenerated(CommunicationAddressModel value)   
  :
                base(value) {
        }
        #endregion
    }
    
    /// <summary>
    /// Collection base typed over the concrete model; it declares no members of its own.
    /// </summary>
    [Serializable()]
    public abstract class CommunicationAddressModelCollectionGenerated : NodeBase<CommunicationAddressModel> {
    }
    
    /// <summary>
    /// Value node holding a collection of model value nodes, typed by both the node and model
    /// classes.
    /// </summary>
    [Serializable()]
    public abstract class CommunicationAddressModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CommunicationAddressModelValueNode, CommunicationAddressModel> {
    }
}
