using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MetaModels;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	/// <summary>
	/// The model GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel groups the following attribute nodes: Id, UniqueIdentifier, Subject, MessageDate, MessageState, MessageType, ObjectReference, SenderUserCode, SenderCompanyCode, From, IsReply, 
	/// NOTE: The class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelGenerated is for internal use only. Derived classes should be used instead (GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel).
	/// </summary>
	[Serializable]
	public abstract partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelGenerated : MVCModelBase
{
    #region Attributes
    
    private Int64ValueNode _id;

    /// <summary>
    /// Setters are protected, so only this class and derived classes can replace a node. Assigning
    /// through a setter does not call AddChildNode, so a replacement node is not attached to the
    /// tree unless it is added separately.
    /// </summary>
    public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; } }
    private GuidValueNode _uniqueIdentifier;

    public virtual GuidValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }
    private StringValueNode _subject;

    public virtual StringValueNode Subject { get { return _subject; } protected set { _subject = value; } }
    private DateTimeValueNode _messageDate;

    public virtual DateTimeValueNode MessageDate { get { return _messageDate; } protected set { _messageDate = value; } }
    private MessageStateValueNode _messageState;

    public virtual MessageStateValueNode MessageState { get { return _messageState; } protected set { _messageState = value; } }
    private MessageTypeValueNode _messageType;

    public virtual MessageTypeValueNode MessageType { get { return _messageType; } protected set { _messageType = value; } }
    private StringValueNode _objectReference;

    public virtual StringValueNode ObjectReference { get { return _objectReference; } protected set { _objectReference = value; } }
    private StringValueNode _senderUserCode;

    public virtual StringValueNode SenderUserCode { get { return _senderUserCode; } protected set { _senderUserCode = value; } }
    private StringValueNode _senderCompanyCode;

    public virtual StringValueNode SenderCompanyCode { get { return _senderCompanyCode; } protected set { _senderCompanyCode = value; } }
    private StringValueNode _from;

    public virtual StringValueNode From { get { return _from; } protected set { _from = value; } }
    private BooleanValueNode _isReply;

    public virtual BooleanValueNode IsReply { get { return _isReply; } protected set { _isReply = value; } }
    #endregion

    /// <summary>
    /// The GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelGenerated constructor initializes the internal attribute nodes for the GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelGenerated class and initializes the internal validator with the default actions 
    /// NOTE: Avoid adding any changes to this method - modify directy the GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel constructor instead
    /// </summary>
    public GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelGenerated()
        :base()
	{
				
		// Each node is created and then registered with AddChildNode. Assigning the property only
		// stores the field and does not attach the node to the model's node tree.
		Id = new Int64ValueNode();
		this.AddChildNode(Id);
		
		UniqueIdentifier = new GuidValueNode();
		this.AddChildNode(UniqueIdentifier);
		
		Subject = new StringValueNode();
		this.AddChildNode(Subject);
		
		MessageDate = new DateTimeValueNode();
		this.AddChildNode(MessageDate);
		
		MessageState = new MessageStateValueNode();
		this.AddChildNode(MessageState);
		
		MessageType = new MessageTypeValueNode();
		this.AddChildNode(MessageType);
		
		ObjectReference = new StringValueNode();
		this.AddChildNode(ObjectReference);
		
		SenderUserCode = new StringValueNode();
		this.AddChildNode(SenderUserCode);
		
		SenderCompanyCode = new StringValueNode();
		this.AddChildNode(SenderCompanyCode);
		
		From = new StringValueNode();
		this.AddChildNode(From);
		
		IsReply = new BooleanValueNode();
		this.AddChildNode(IsReply);
		

        // The validator is set at the end of the base constructor, so a derived constructor runs
        // afterwards and can replace it.
        this.Validator = new GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelValidator();
	}
	
    /// <summary>
    /// Specifies if the model instance have any attributes that are still in the "dirty" state - see NodeBase.IsDirty property
    /// </summary>
    public override bool IsDirty
    {
        get
        {			
		   // True if the base node or any one of the eleven attribute nodes is dirty; the check
		   // stops at the first dirty node. Every node registered in the constructor has to be
		   // listed here, or changes to it will not mark the model as dirty.
		   return base.IsDirty || _id.IsDirty || _uniqueIdentifier.IsDirty || _subject.IsDirty || _messageDate.IsDirty || _messageState.IsDirty || _messageType.IsDirty || _objectReference.IsDirty || _senderUserCode.IsDirty || _senderCompanyCode.IsDirty || _from.IsDirty || _isReply.IsDirty;
	      }
    }	
  }
}
