/*
 * Holds the generated abstract bases for the message reader model and its companion types. The
 * model records company and user codes, a read date, a message state and a parent id as value
 * nodes. The constructor creates these, registers them as children and sets
 * MessageReaderModelValidator. IsDirty ORs the base flag with the five node flags, and Clone
 * copies values into a new MessageReaderModel, optionally giving it a fresh generated Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
#region using

using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels;


using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcBase.Common;

#endregion

#region MessageReaderModel

[System.Serializable]
public abstract class MessageReaderModelGenerated : MVCEntityModelBase
{

	private StringValueNode _companyCode;
	public virtual StringValueNode CompanyCode { get { return _companyCode; } protected set{ _companyCode = value; } }
	private StringValueNode _userCode;
	public virtual StringValueNode UserCode { get { return _userCode; } protected set{ _userCode = value; } }
	private DateTimeValueNode _readDate;
	public virtual DateTimeValueNode ReadDate { get { return _readDate; } protected set{ _readDate = value; } }
	private MessageStateValueNode _messageState;
	public virtual MessageStateValueNode MessageState { get { return _messageState; } protected set{ _messageState = value; } }
	private Int64ValueNode _messageReadersId;
	public virtual Int64ValueNode MessageReadersId { get { return _messageReadersId; } protected set{ _messageReadersId = value; } }
	

	/// <summary>
	/// All five backing fields are assigned here; IsDirty reads them without null checks.
	/// </summary>
	public MessageReaderModelGenerated()
	{
	   CompanyCode = new StringValueNode();
	   AddChildNode(CompanyCode);
	   UserCode = new StringValueNode();
	   AddChildNode(UserCode);
	   ReadDate = new DateTimeValueNode();
	   AddChildNode(ReadDate);
	   MessageState = new MessageStateValueNode();
	   AddChildNode(MessageState);
	   MessageReadersId = new Int64ValueNode();
	   AddChildNode(MessageReadersId);
	   this.Validator = new MessageReaderModelValidator();
	}

	public override bool IsDirty
	{
		get {
			// True as soon as any operand is true. For example, a changed ReadDate alone makes the
			// reader dirty.
			return base.IsDirty || _companyCode.IsDirty  || _userCode.IsDirty  || _readDate.IsDirty  || _messageState.IsDirty  || _messageReadersId.IsDirty ;
		}
	}

	/// <summary>
	/// The untyped clone is never marked new and keeps the same Id.
	/// </summary>
	public override object Clone()
	{
		return this.Clone(false);
	}
	
	/// <summary>
	/// The new MessageReaderModel gets its nodes from its own constructor, and only their values
	/// are copied across. With markAsNew true, the copy is marked new and its Id node is replaced
	/// by GenerateRandomId's result.
	/// </summary>
	public virtual MessageReaderModel Clone(bool markAsNew)
	{
		MessageReaderModel clone = new MessageReaderModel();
	    clone.CompanyCode.Value = this.CompanyCode.Value;
	    clone.UserCode.Value = this.UserCode.Value;
	    clone.ReadDate.Value = this.ReadDate.Value;
	    clone.MessageState.Value = this.MessageState.Value;
    	// Id is copied first; when markAsNew is true, the branch below overwrites it.
    	clone.Id.Value = this.Id.Value;
    	clone.MessageReadersId.Value = this.MessageReadersId.Value;

		if (markAsNew)
		{
			clone.MarkNew();
			clone.Id = MVCEntityModelBase.GenerateRandomId();
		}
		
		return clone;
	}
}
#endregion


#region MessageReaderModelValidator

[System.Serializable]
public abstract class MessageReaderModelValidatorGenerated : NodeValidator<MessageReaderModel>
{
	/// <summary>
	/// retVal is never changed, so this hook accepts any reader model.
	/// </summary>
	protected override bool OnValidate(MessageReaderModel node)
	{
		bool retVal = true;
		
		return retVal;
	}
}
#endregion


#region MessageReaderModelValueNode

[System.Serializable]
public abstract class MessageReaderModelValueNodeGenerated : MVCEntityModelValueNodeBase<MessageReaderModel>
{
	public MessageReaderModelValueNodeGenerated() : base() {}
	
	/// <summary>
	/// Passes an existing reader model to the base constructor.
	/// </summary>
	public MessageReaderModelValueNodeGenerated(MessageReaderModel value) : base(value) {}
}
#endregion


#region MessageReaderModelCollection

/// <summary>
/// Declares nothing of its own; it is a typed NodeBase&lt;MessageReaderModel&gt;.
/// </summary>
[System.Serializable]
public abstract class MessageReaderModelCollectionGenerated : NodeBase<MessageReaderModel>
{
}
#endregion

#region MessageReaderModelValueNodeCollection

[System.Serializable]
public abstract class MessageReaderModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MessageReaderModelValueNode, MessageReaderModel>
{
}
#endregion
}
