/*
 * Holds the generated abstract bases for the message queue item model and its companion types. The
 * model stores type, payload, retry count and the user, company and application codes as value
 * nodes. These are created and registered as children in the constructor, which also attaches
 * MessageQueueItemModelValidator. IsDirty ORs the base flag with each node's flag, and Clone
 * copies values into a new MessageQueueItemModel. The remaining bases hold only pass-through
 * constructors, except for a validation hook that returns true.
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
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

#endregion

#region MessageQueueItemModel

[System.Serializable]
public abstract class MessageQueueItemModelGenerated : MVCEntityModelBase
{

	private MessageQueueTypeValueNode _type;
	public virtual MessageQueueTypeValueNode Type { get { return _type; } protected set{ _type = value; } }
	private StringValueNode _data;
	public virtual StringValueNode Data { get { return _data; } protected set{ _data = value; } }
	private Int32ValueNode _retryCounter;
	public virtual Int32ValueNode RetryCounter { get { return _retryCounter; } protected set{ _retryCounter = value; } }
	private StringValueNode _userCode;
	public virtual StringValueNode UserCode { get { return _userCode; } protected set{ _userCode = value; } }
	private StringValueNode _companyCode;
	public virtual StringValueNode CompanyCode { get { return _companyCode; } protected set{ _companyCode = value; } }
	private StringValueNode _application;
	public virtual StringValueNode Application { get { return _application; } protected set{ _application = value; } }
	

	/// <summary>
	/// The type node uses MessageQueueTypeValueNode from the common models namespace rather than a
	/// plain value node. Every backing field must be assigned here, because IsDirty dereferences
	/// all of them directly.
	/// </summary>
	public MessageQueueItemModelGenerated()
	{
	   Type = new MessageQueueTypeValueNode();
	   AddChildNode(Type);
	   Data = new StringValueNode();
	   AddChildNode(Data);
	   RetryCounter = new Int32ValueNode();
	   AddChildNode(RetryCounter);
	   UserCode = new StringValueNode();
	   AddChildNode(UserCode);
	   CompanyCode = new StringValueNode();
	   AddChildNode(CompanyCode);
	   Application = new StringValueNode();
	   AddChildNode(Application);
	   this.Validator = new MessageQueueItemModelValidator();
	}

	public override bool IsDirty
	{
		get {
			// Any one changed node makes the whole item dirty. For example, a change to
			// RetryCounter alone yields true.
			return base.IsDirty || _type.IsDirty  || _data.IsDirty  || _retryCounter.IsDirty  || _userCode.IsDirty  || _companyCode.IsDirty  || _application.IsDirty ;
		}
	}

	/// <summary>
	/// Delegates with markAsNew false, so the returned object shares the source's Id value.
	/// </summary>
	public override object Clone()
	{
		return this.Clone(false);
	}
	
	/// <summary>
	/// Copies the six field values and the Id into a new MessageQueueItemModel built by its own
	/// constructor. When markAsNew is true, the copy is marked new and its Id node is swapped for a
	/// generated one, giving it a separate identity.
	/// </summary>
	public virtual MessageQueueItemModel Clone(bool markAsNew)
	{
		MessageQueueItemModel clone = new MessageQueueItemModel();
	    clone.Type.Value = this.Type.Value;
	    clone.Data.Value = this.Data.Value;
	    clone.RetryCounter.Value = this.RetryCounter.Value;
	    clone.UserCode.Value = this.UserCode.Value;
	    clone.CompanyCode.Value = this.CompanyCode.Value;
	    clone.Application.Value = this.Application.Value;
    	// Unlike the question and reader models, this model has no parent-id node, so Id is the
    	// only identity value copied.
    	clone.Id.Value = this.Id.Value;

		if (markAsNew)
		{
			clone.MarkNew();
			clone.Id = MVCEntityModelBase.GenerateRandomId();
		}
		
		return clone;
	}
}
#endregion


#region MessageQueueItemModelValidator

[System.Serializable]
public abstract class MessageQueueItemModelValidatorGenerated : NodeValidator<MessageQueueItemModel>
{
	/// <summary>
	/// Returns true unconditionally; no queue item fields are inspected.
	/// </summary>
	protected override bool OnValidate(MessageQueueItemModel node)
	{
		bool retVal = true;
		
		return retVal;
	}
}
#endregion


#region MessageQueueItemModelValueNode

[System.Serializable]
public abstract class MessageQueueItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<MessageQueueItemModel>
{
	public MessageQueueItemModelValueNodeGenerated() : base() {}
	
	/// <summary>
	/// Passes an existing queue item model to the base constructor.
	/// </summary>
	public MessageQueueItemModelValueNodeGenerated(MessageQueueItemModel value) : base(value) {}
}
#endregion


#region MessageQueueItemModelCollection

/// <summary>
/// Empty body; the collection behaviour is entirely inherited from
/// NodeBase&lt;MessageQueueItemModel&gt;.
/// </summary>
[System.Serializable]
public abstract class MessageQueueItemModelCollectionGenerated : NodeBase<MessageQueueItemModel>
{
}
#endregion

#region MessageQueueItemModelValueNodeCollection

[System.Serializable]
public abstract class MessageQueueItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MessageQueueItemModelValueNode, MessageQueueItemModel>
{
}
#endregion
}
