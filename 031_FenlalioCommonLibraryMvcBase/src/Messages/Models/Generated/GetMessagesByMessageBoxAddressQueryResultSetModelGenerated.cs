/*
 * Builds one row of the message-box-address query result as a tree model with fourteen child value
 * nodes. It has the same twelve values as the "not from message types" row, plus an Int64
 * count-like MessageBoxMessages node and a DocumentRefID string. The constructor creates each
 * node, stores it through its protected-set property, registers that same instance with
 * AddChildNode and finally attaches the validator. IsDirty then reads the backing fields, so a
 * stored node and its registered child must stay one object. Outside callers can read the nodes
 * and change their values but cannot replace them.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressQueryResultSetModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// _id and the thirteen fields after it each hold the node made in the constructor. IsDirty
        /// reads the fields directly, so a property getter override does not change the dirty
        /// result.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode _uniqueIdentifier;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subject;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _messageDate;
        
        /// <summary>
        /// _messageState and _messageType use node types defined in Messages.Models, yet IsDirty
        /// casts them to NodeBase&lt;INode&gt; like the rest.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageStateValueNode _messageState;
        
        private Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode _messageType;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _objectReference;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _senderUserCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _senderCompanyCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _from;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _companyIsActive;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isReply;
        
        /// <summary>
        /// _messageBoxMessages is a plain Int64 node; this class puts no range on its value.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _messageBoxMessages;
        
        /// <summary>
        /// _documentRefID is the only field this model has beyond the shared twelve besides
        /// _messageBoxMessages, and it is checked last in IsDirty.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentRefID;
        
        /// <summary>
        /// Id and every property below are virtual with a protected setter. A node assigned through
        /// a setter after construction is not passed to AddChildNode by this class, so it would be
        /// read by IsDirty without being a registered child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode UniqueIdentifier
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Subject
        {
            get
            {
                return this._subject;
            }
            protected set
            {
                this._subject = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode MessageDate
        {
            get
            {
                return this._messageDate;
            }
            protected set
            {
                this._messageDate = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageStateValueNode MessageState
        {
            get
            {
                return this._messageState;
            }
            protected set
            {
                this._messageState = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode MessageType
        {
            get
            {
                return this._messageType;
            }
            protected set
            {
                this._messageType = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ObjectReference
        {
            get
            {
                return this._objectReference;
            }
            protected set
            {
                this._objectReference = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SenderUserCode
        {
            get
            {
                return this._senderUserCode;
            }
            protected set
            {
                this._senderUserCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SenderCompanyCode
        {
            get
            {
                return this._senderCompanyCode;
            }
            protected set
            {
                this._senderCompanyCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode From
        {
            get
            {
                return this._from;
            }
            protected set
            {
                this._from = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CompanyIsActive
        {
            get
            {
                return this._companyIsActive;
            }
            protected set
            {
                this._companyIsActive = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsReply
        {
            get
            {
                return this._isReply;
            }
            protected set
            {
                this._isReply = value;
            }
        }
        
        /// <summary>
        /// Added in this model only; it is created and registered after IsReply.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MessageBoxMessages
        {
            get
            {
                return this._messageBoxMessages;
            }
            protected set
            {
                this._messageBoxMessages = value;
            }
        }
        
        /// <summary>
        /// The last property; its node is the fourteenth child registered.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentRefID
        {
            get
            {
                return this._documentRefID;
            }
            protected set
            {
                this._documentRefID = value;
            }
        }
        
        /// <summary>
        /// Reports a change when the base model or any of the fourteen child nodes is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first true, so with Id dirty none of the other
                // thirteen nodes is read. Each field must be a NodeBase<INode> at run time or its
                // cast throws. A null field throws NullReferenceException once the chain reaches
                // it.
                return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._id)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._uniqueIdentifier)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._subject)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._messageDate)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._messageState)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._messageType)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._objectReference)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._senderUserCode)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._senderCompanyCode)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._from)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._companyIsActive)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._isReply)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._messageBoxMessages)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._documentRefID)).IsDirty;
            }
        }
        
        /// <summary>
        /// Builds every node in declaration order and registers each one right after storing it, so
        /// the children follow the same sequence as the fields.
        /// </summary>
        public GetMessagesByMessageBoxAddressQueryResultSetModelGenerated()
        {
            // Setting through the virtual property lets a subclass setter override run here,
            // before the subclass constructor body.
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // Registers the same instance just stored, which keeps the child list and the field
            // read by IsDirty in step.
            this.AddChildNode(this.Id);
            this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.Subject = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Subject);
            this.MessageDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.MessageDate);
            // The state and type nodes follow the same create, store and register steps as the
            // library nodes.
            this.MessageState = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageStateValueNode();
            this.AddChildNode(this.MessageState);
            this.MessageType = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode();
            this.AddChildNode(this.MessageType);
            this.ObjectReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ObjectReference);
            this.SenderUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SenderUserCode);
            this.SenderCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SenderCompanyCode);
            this.From = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.From);
            this.CompanyIsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.CompanyIsActive);
            this.IsReply = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsReply);
            // The two nodes added in this model come after the twelve shared values.
            this.MessageBoxMessages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.MessageBoxMessages);
            this.DocumentRefID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DocumentRefID);
            // Set only once all fourteen children exist. The generated OnValidate returns true
            // without reading the node, and the shown subclass adds nothing, so every instance
            // passes.
            this.Validator = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValidator();
        }
    }
}
