/*
 * Describes one row of a message-box search result as a tree of typed value nodes. The model's
 * constructor creates thirteen nodes, attaches each one as a child and installs a validator.
 * IsDirty is true when the base or any of those nodes is dirty, and the generated validation rule
 * accepts every model. The other abstract classes wrap a row as a single value node, a node
 * collection and a collection of value nodes, each closed over concrete subclasses that add
 * nothing.
 */
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    // The generated class name includes the -Generated postfix so that the
    // correct serialization name is backed on the parent class
    [System.Serializable]
    public abstract class MessageBoxSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Follows the same field-and-property pattern as the parameters model. The protected
        /// setter lets only this class or a subclass replace a node, and IsDirty reads the fields
        /// rather than the virtual properties.
        /// </summary>
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode _uniqueIdentifier;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAttachments;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAttachments { get { return _hasAttachments; } protected set { _hasAttachments = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _from;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode From { get { return _from; } protected set { _from = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _objectReference;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ObjectReference { get { return _objectReference; } protected set { _objectReference = value; } }
        
        private MessageTypeValueNode _messageType;
        public virtual MessageTypeValueNode MessageType { get { return _messageType; } protected set { _messageType = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subject;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Subject { get { return _subject; } protected set { _subject = value; } }
        
        /// <summary>
        /// Holds a single date node, whereas the search parameters hold separate received and sent
        /// ranges. Nothing in this file relates the two models.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _messageDate;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode MessageDate { get { return _messageDate; } protected set { _messageDate = value; } }
        
        private MessageStateValueNode _messageState;
        public virtual MessageStateValueNode MessageState { get { return _messageState; } protected set { _messageState = value; } }
        
        /// <summary>
        /// Uses a StringValueNode, not a GuidValueNode like UniqueIdentifier, so the two identifier
        /// nodes have different types and cannot be assigned to one another.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureUniqueIdentifier;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureUniqueIdentifier { get { return _procedureUniqueIdentifier; } protected set { _procedureUniqueIdentifier = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _starred;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Starred { get { return _starred; } protected set { _starred = value; } }
        
        /// <summary>
        /// Starred and StarredInFavoritesView are separate Boolean nodes, and nothing here keeps
        /// them in step.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _starredInFavoritesView;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode StarredInFavoritesView { get { return _starredInFavoritesView; } protected set { _starredInFavoritesView = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isReply;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsReply { get { return _isReply; } protected set { _isReply = value; } }
        /// <summary>
        /// Evaluates left to right and stops at the first true. For example, if only MessageDate
        /// has changed, the checks pass Id through Subject, reach _messageDate and return true. All
        /// thirteen fields must be non-null, which the constructor guarantees. A null set later
        /// through a protected setter makes this throw unless an earlier term is true. A new field
        /// must be added here by hand.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || 
            _id.IsDirty || _uniqueIdentifier.IsDirty || _hasAttachments.IsDirty || _from.IsDirty || _objectReference.IsDirty || _messageType.IsDirty || _subject.IsDirty || _messageDate.IsDirty || _messageState.IsDirty || _procedureUniqueIdentifier.IsDirty || _starred.IsDirty || _starredInFavoritesView.IsDirty || _isReply.IsDirty; } }

        /// <summary>
        /// Builds the nodes in declaration order, attaching each one immediately, and sets the
        /// validator last. Assignment goes through the virtual properties, so a subclass's
        /// overriding setter runs before that subclass's constructor body.
        /// </summary>
        public MessageBoxSearchQueryResultSetModelGenerated() 
        {
            
            // Property Initializations
            Id = new Int64ValueNode();
            // AddChildNode receives the property value, so an overridden getter can change which
            // node is attached while IsDirty keeps checking the field.
            this.AddChildNode(Id);
            
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.GuidValueNode();
            this.AddChildNode(UniqueIdentifier);
            
            HasAttachments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HasAttachments);
            
            From = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(From);
            
            ObjectReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ObjectReference);
            
            MessageType = new MessageTypeValueNode();
            this.AddChildNode(MessageType);
            
            Subject = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Subject);
            
            MessageDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(MessageDate);
            
            MessageState = new MessageStateValueNode();
            this.AddChildNode(MessageState);
            
            ProcedureUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcedureUniqueIdentifier);
            
            Starred = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(Starred);
            
            StarredInFavoritesView = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(StarredInFavoritesView);
            
            IsReply = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(IsReply);
            // The concrete validator inherits OnValidate unchanged from the generated class below,
            // so OnValidate accepts this model whatever its node values.
            this.Validator = new MessageBoxSearchQueryResultSetModelValidator();
        }



    }


    // The generated class name includes the -Generated postfix so that the
    // correct serialization name is backed on the parent class
    [System.Serializable]
    public abstract class MessageBoxSearchQueryResultSetModelValidatorGenerated : NodeValidator<MessageBoxSearchQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without reading node, so a null argument is accepted by this method as
        /// well.
        /// </summary>
        protected override bool OnValidate(MessageBoxSearchQueryResultSetModel node)
        {
            bool result = true;            
            return result;
        }
        
    }

    // The generated class name includes the -Generated postfix so that the
    // correct serialization name is backed on the parent class
    [System.Serializable]
    public abstract class MessageBoxSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<MessageBoxSearchQueryResultSetModel>
    {
        /// <summary>
        /// Leaves the wrapped model to whatever the base default constructor sets.
        /// </summary>
        public MessageBoxSearchQueryResultSetModelValueNodeGenerated()
        {
        
        }

        /// <summary>
        /// Forwards the row model to the base constructor and stores nothing itself.
        /// </summary>
        public MessageBoxSearchQueryResultSetModelValueNodeGenerated(MessageBoxSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    // The generated class name includes the -Generated postfix so that the
    // correct serialization name is backed on the parent class
    [System.Serializable]
    public abstract class MessageBoxSearchQueryResultSetModelCollectionGenerated : NodeBase<MessageBoxSearchQueryResultSetModel>
    {
    }

    // The generated class name includes the -Generated postfix so that the
    // correct serialization name is backed on the parent class
    [System.Serializable]
    public abstract class MessageBoxSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MessageBoxSearchQueryResultSetModelValueNode, MessageBoxSearchQueryResultSetModel>
    {
    }
}
