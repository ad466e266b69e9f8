/*
 * Describes message-box search parameters as a tree of typed value nodes. The model's constructor
 * creates eighteen nodes, attaches each one as a child and installs a validator. The model reports
 * itself dirty when its base or any of those nodes is dirty, and the generated validation rule
 * accepts every model. The remaining abstract classes wrap the model as a single value node, as a
 * node collection and as a collection of value nodes, each closed over concrete subclasses that
 * add nothing of their own.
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
    public abstract class MessageBoxSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Each backing field pairs with a virtual property whose setter is protected, so code
        /// outside the hierarchy can read a node but only this class or a subclass can replace it.
        /// IsDirty reads these fields directly, so overriding a property getter does not change
        /// what IsDirty checks.
        /// </summary>
        private MessageTypeValueNode _messageType;
        public virtual MessageTypeValueNode MessageType { get { return _messageType; } protected set { _messageType = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _from;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode From { get { return _from; } protected set { _from = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fromFriendlyname;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FromFriendlyname { get { return _fromFriendlyname; } protected set { _fromFriendlyname = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _objectReference;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ObjectReference { get { return _objectReference; } protected set { _objectReference = value; } }
        
        /// <summary>
        /// ReceivedFrom and ReceivedUntil, like SentFrom and SentUntil, are independent nodes, and
        /// the generated validator never compares them, so any combination of the two values gets
        /// past it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _receivedFrom;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ReceivedFrom { get { return _receivedFrom; } protected set { _receivedFrom = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _receivedUntil;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ReceivedUntil { get { return _receivedUntil; } protected set { _receivedUntil = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _sentFrom;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode SentFrom { get { return _sentFrom; } protected set { _sentFrom = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _sentUntil;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode SentUntil { get { return _sentUntil; } protected set { _sentUntil = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _subject;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Subject { get { return _subject; } protected set { _subject = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _messageBoxId;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MessageBoxId { get { return _messageBoxId; } protected set { _messageBoxId = value; } }
        
        private MessageStateValueNode _messageState;
        public virtual MessageStateValueNode MessageState { get { return _messageState; } protected set { _messageState = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _starred;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Starred { get { return _starred; } protected set { _starred = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentUserCode;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentUserCode { get { return _currentUserCode; } protected set { _currentUserCode = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentCompanyCode;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentCompanyCode { get { return _currentCompanyCode; } protected set { _currentCompanyCode = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _notInFavoritesView;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode NotInFavoritesView { get { return _notInFavoritesView; } protected set { _notInFavoritesView = value; } }
        
        /// <summary>
        /// StartIdx and EndIdx are plain Int64 nodes. No code in this file checks their range or
        /// order, so a negative value, or an EndIdx below StartIdx, is not rejected here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }
        
        private MessageBoxSearchOrderParamValueNode _orderParam;
        public virtual MessageBoxSearchOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; } }
        /// <summary>
        /// Ors base.IsDirty with every node's IsDirty from left to right and stops at the first
        /// true. For example, if only Subject has changed, the checks run past _sentUntil, reach
        /// _subject and return true without reading the rest. Every field must be non-null, which
        /// the constructor ensures. If a subclass sets one to null through its protected setter,
        /// this getter throws NullReferenceException unless an earlier term is already true. A new
        /// field needs its own term here.
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || 
            _messageType.IsDirty || _from.IsDirty || _fromFriendlyname.IsDirty || _objectReference.IsDirty || _receivedFrom.IsDirty || _receivedUntil.IsDirty || _sentFrom.IsDirty || _sentUntil.IsDirty || _subject.IsDirty || _messageBoxId.IsDirty || _messageState.IsDirty || _starred.IsDirty || _currentUserCode.IsDirty || _currentCompanyCode.IsDirty || _notInFavoritesView.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty; } }

        /// <summary>
        /// Creates one fresh node per field, in the order the fields are declared, attaches each
        /// right after assigning it, and sets the validator last. The assignments go through the
        /// virtual properties, so an overriding setter in a subclass runs before that subclass's
        /// own constructor body.
        /// </summary>
        public MessageBoxSearchQueryParametersModelGenerated() 
        {
            
            // Property Initializations
            MessageType = new MessageTypeValueNode();
            // Passing the property rather than the field means an overridden getter decides which
            // node is attached, while IsDirty still reads the field.
            this.AddChildNode(MessageType);
            
            From = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(From);
            
            FromFriendlyname = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(FromFriendlyname);
            
            ObjectReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ObjectReference);
            
            ReceivedFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(ReceivedFrom);
            
            ReceivedUntil = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(ReceivedUntil);
            
            SentFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(SentFrom);
            
            SentUntil = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(SentUntil);
            
            Subject = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Subject);
            
            MessageBoxId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(MessageBoxId);
            
            MessageState = new MessageStateValueNode();
            this.AddChildNode(MessageState);
            
            Starred = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(Starred);
            
            CurrentUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CurrentUserCode);
            
            CurrentCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CurrentCompanyCode);
            
            NotInFavoritesView = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(NotInFavoritesView);
            
            StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(StartIdx);
            
            EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(EndIdx);
            
            OrderParam = new MessageBoxSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            // Installs the concrete validator class. Its body is empty, so its OnValidate is the
            // generated one below and no check specific to these nodes runs.
            this.Validator = new MessageBoxSearchQueryParametersModelValidator();
        }



    }


    // The generated class name includes the -Generated postfix so that the
    // correct serialization name is backed on the parent class
    [System.Serializable]
    public abstract class MessageBoxSearchQueryParametersModelValidatorGenerated : NodeValidator<MessageBoxSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true for any node without reading it, so a null argument passes this method too.
        /// The concrete validator class inherits this unchanged.
        /// </summary>
        protected override bool OnValidate(MessageBoxSearchQueryParametersModel node)
        {
            // result is never changed between its declaration and the return.
            bool result = true;            
            return result;
        }
        
    }

    // The generated class name includes the -Generated postfix so that the
    // correct serialization name is backed on the parent class
    [System.Serializable]
    public abstract class MessageBoxSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<MessageBoxSearchQueryParametersModel>
    {
        /// <summary>
        /// Sets nothing here, leaving the wrapped model to whatever the base default constructor
        /// sets.
        /// </summary>
        public MessageBoxSearchQueryParametersModelValueNodeGenerated()
        {
        
        }

        /// <summary>
        /// Hands the given model straight to the base constructor. This class keeps no copy or
        /// field of its own.
        /// </summary>
        public MessageBoxSearchQueryParametersModelValueNodeGenerated(MessageBoxSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    // The generated class name includes the -Generated postfix so that the
    // correct serialization name is backed on the parent class
    [System.Serializable]
    public abstract class MessageBoxSearchQueryParametersModelCollectionGenerated : NodeBase<MessageBoxSearchQueryParametersModel>
    {
    }

    // The generated class name includes the -Generated postfix so that the
    // correct serialization name is backed on the parent class
    [System.Serializable]
    public abstract class MessageBoxSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MessageBoxSearchQueryParametersModelValueNode, MessageBoxSearchQueryParametersModel>
    {
    }
}
