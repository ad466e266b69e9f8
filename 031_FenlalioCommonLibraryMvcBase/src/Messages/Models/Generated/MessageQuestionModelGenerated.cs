/*
 * Holds the generated abstract bases for the message question model and its companion types. The
 * model keeps each field as a value node. The constructor creates the nodes, registers them as
 * children and attaches MessageQuestionModelValidator. IsDirty combines the base flag with each
 * field node's flag, and Clone copies node values into a new MessageQuestionModel. The validator,
 * single-value wrapper, collection and value-node collection bases add little beyond constructors
 * and a validation hook that returns true; the concrete classes in the parent namespace complete
 * each one.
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

#region MessageQuestionModel

[System.Serializable]
public abstract class MessageQuestionModelGenerated : MVCEntityModelBase
{

	private StringValueNode _questionTypeUniqueIdentifier;
	public virtual StringValueNode QuestionTypeUniqueIdentifier { get { return _questionTypeUniqueIdentifier; } protected set{ _questionTypeUniqueIdentifier = value; } }
	private StringValueNode _description;
	public virtual StringValueNode Description { get { return _description; } protected set{ _description = value; } }
	private StringValueNode _reply;
	public virtual StringValueNode Reply { get { return _reply; } protected set{ _reply = value; } }
	private BooleanValueNode _addMoreQuestions;
	public virtual BooleanValueNode AddMoreQuestions { get { return _addMoreQuestions; } protected set{ _addMoreQuestions = value; } }
	private BooleanValueNode _removeQuestion;
	public virtual BooleanValueNode RemoveQuestion { get { return _removeQuestion; } protected set{ _removeQuestion = value; } }
	private Int64ValueNode _messageQuestionsId;
	public virtual Int64ValueNode MessageQuestionsId { get { return _messageQuestionsId; } protected set{ _messageQuestionsId = value; } }
	

	/// <summary>
	/// Each node is assigned before it is passed to AddChildNode. All six must be set here because
	/// IsDirty reads the backing fields with no null checks.
	/// </summary>
	public MessageQuestionModelGenerated()
	{
	   QuestionTypeUniqueIdentifier = new StringValueNode();
	   AddChildNode(QuestionTypeUniqueIdentifier);
	   Description = new StringValueNode();
	   AddChildNode(Description);
	   Reply = new StringValueNode();
	   AddChildNode(Reply);
	   AddMoreQuestions = new BooleanValueNode();
	   AddChildNode(AddMoreQuestions);
	   RemoveQuestion = new BooleanValueNode();
	   AddChildNode(RemoveQuestion);
	   MessageQuestionsId = new Int64ValueNode();
	   AddChildNode(MessageQuestionsId);
	   this.Validator = new MessageQuestionModelValidator();
	}

	public override bool IsDirty
	{
		get {
			// Short-circuit OR over the base flag and the six field nodes. Editing only Reply
			// makes this true even when base.IsDirty is false; the model reads clean only when
			// every operand is false.
			return base.IsDirty || _questionTypeUniqueIdentifier.IsDirty  || _description.IsDirty  || _reply.IsDirty  || _addMoreQuestions.IsDirty  || _removeQuestion.IsDirty  || _messageQuestionsId.IsDirty ;
		}
	}

	/// <summary>
	/// The untyped clone keeps the source's Id because markAsNew is passed as false.
	/// </summary>
	public override object Clone()
	{
		return this.Clone(false);
	}
	
	/// <summary>
	/// Builds a fresh MessageQuestionModel, whose own constructor supplies new nodes, and copies
	/// values field by field, so the copy's nodes are distinct from the source's. With markAsNew
	/// true, the copy is marked new and its Id node is replaced by a generated one, so it no longer
	/// carries the source's identity.
	/// </summary>
	public virtual MessageQuestionModel Clone(bool markAsNew)
	{
		MessageQuestionModel clone = new MessageQuestionModel();
	    clone.QuestionTypeUniqueIdentifier.Value = this.QuestionTypeUniqueIdentifier.Value;
	    clone.Description.Value = this.Description.Value;
	    clone.Reply.Value = this.Reply.Value;
	    clone.AddMoreQuestions.Value = this.AddMoreQuestions.Value;
	    clone.RemoveQuestion.Value = this.RemoveQuestion.Value;
    	// Id is copied even when markAsNew is set; the branch below then replaces it.
    	clone.Id.Value = this.Id.Value;
    	clone.MessageQuestionsId.Value = this.MessageQuestionsId.Value;

		if (markAsNew)
		{
			clone.MarkNew();
			clone.Id = MVCEntityModelBase.GenerateRandomId();
		}
		
		return clone;
	}
}
#endregion


#region MessageQuestionModelValidator

[System.Serializable]
public abstract class MessageQuestionModelValidatorGenerated : NodeValidator<MessageQuestionModel>
{
	/// <summary>
	/// No field checks are made: retVal stays true, so this hook accepts any MessageQuestionModel.
	/// </summary>
	protected override bool OnValidate(MessageQuestionModel node)
	{
		bool retVal = true;
		
		return retVal;
	}
}
#endregion


#region MessageQuestionModelValueNode

[System.Serializable]
public abstract class MessageQuestionModelValueNodeGenerated : MVCEntityModelValueNodeBase<MessageQuestionModel>
{
	public MessageQuestionModelValueNodeGenerated() : base() {}
	
	/// <summary>
	/// Forwards an existing model to the base constructor; the parameterless form above forwards
	/// nothing.
	/// </summary>
	public MessageQuestionModelValueNodeGenerated(MessageQuestionModel value) : base(value) {}
}
#endregion


#region MessageQuestionModelCollection

/// <summary>
/// Adds no members, so all collection behaviour comes from NodeBase&lt;MessageQuestionModel&gt;.
/// </summary>
[System.Serializable]
public abstract class MessageQuestionModelCollectionGenerated : NodeBase<MessageQuestionModel>
{
}
#endregion

#region MessageQuestionModelValueNodeCollection

[System.Serializable]
public abstract class MessageQuestionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MessageQuestionModelValueNode, MessageQuestionModel>
{
}
#endregion
}
