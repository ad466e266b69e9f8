/*
 * Builds one row of the "not from message types" message query result as a tree model with twelve
 * child value nodes: id, unique identifier, subject, date, state, type, object reference, sender
 * user and company codes, from, company-active flag and reply flag. The constructor creates each
 * node, stores it through its property and registers it with AddChildNode, then attaches the
 * validator. IsDirty reads the backing fields afterwards, so the field and the registered child
 * must stay the same object. The properties are read-only to outside callers, so data reaches the
 * row by setting values on the nodes, not by replacing them.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// _id and the eleven fields after it each hold the single node created for it in the
        /// constructor. IsDirty reads these fields directly, so they decide the dirty result even
        /// if a subclass overrides a property getter.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode _uniqueIdentifier;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subject;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _messageDate;
        
        /// <summary>
        /// _messageState and _messageType use node types from this Messages.Models namespace rather
        /// than the library ValueNodes types. IsDirty still casts them to NodeBase&lt;INode&gt;
        /// like every other field.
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
        /// Id and every property after it are virtual with a protected setter, so only this class
        /// and its subclasses can swap a node. A node assigned later through a setter is not passed
        /// to AddChildNode by this class.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            // Only the constructor calls this setter in the shown code, and it does so once,
            // before registering the node.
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
        /// Reports a change when the base model or any of the twelve child nodes is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty part: with Subject dirty and base clean,
                // the nodes from MessageDate onward are never read. Each field is cast to
                // NodeBase<INode>, so every stored node must be that type at run time or the cast
                // throws. A field set to null would throw NullReferenceException once the chain
                // reaches it.
                return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._id)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._uniqueIdentifier)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._subject)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._messageDate)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._messageState)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._messageType)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._objectReference)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._senderUserCode)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._senderCompanyCode)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._from)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._companyIsActive)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._isReply)).IsDirty;
            }
        }
        
        /// <summary>
        /// Leaves the model fully populated. For each of the twelve values it creates an empty
        /// node, stores it and registers that same instance as a child, in declaration order.
        /// </summary>
        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelGenerated()
        {
            // Assigning through the virtual setter means a subclass override of Id's setter runs
            // here, before any subclass constructor body.
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // Passing this.Id, not a second new node, keeps the registered child and the field
            // read by IsDirty the same object.
            this.AddChildNode(this.Id);
            this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.Subject = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Subject);
            this.MessageDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.MessageDate);
            // The state and type nodes are built and registered exactly like the library nodes
            // around them.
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
            // IsReply is the last child registered, so it comes after CompanyIsActive in the
            // registration order.
            this.IsReply = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsReply);
            // The validator is set only after all twelve children exist. Its generated OnValidate
            // returns true without reading the node, and the shown subclass adds nothing, so every
            // instance passes.
            this.Validator = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetModelValidator();
        }
    }
}
