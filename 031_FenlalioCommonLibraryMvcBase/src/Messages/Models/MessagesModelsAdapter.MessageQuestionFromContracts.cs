/*
 * Converts message question data between MVC view models and service data contracts.
 * TransformToCreate turns a single model, or the children of a tree node, into create contracts,
 * copying only the fields whose wrappers hold a value. The Transform overloads go the other way,
 * filling a new or existing model from a read or update contract. The tree overloads merge a batch
 * of contracts into a node's children by InternalUID, updating matches in place and appending the
 * rest. No state is shared between calls beyond the models and nodes passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	public static partial class MessagesModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Each optional field is copied only when its wrapper
		/// exists and has a value, so unset fields keep the contract's defaults.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionCreateDataContract TransformToCreate(MessageQuestionModel model)
		{
			CommonLibrary.Services.Contracts.Messages.MessageQuestionCreateDataContract dc = null;
			if (model != null)
			{
				dc = new CommonLibrary.Services.Contracts.Messages.MessageQuestionCreateDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.QuestionTypeUniqueIdentifier != null && model.QuestionTypeUniqueIdentifier.HasValue) dc.QuestionTypeUniqueIdentifier = model.QuestionTypeUniqueIdentifier.Value;
				if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
				if (model.Reply != null && model.Reply.HasValue) dc.Reply = model.Reply.Value;
				// AddMoreQuestions, RemoveQuestion and Id are unwrapped twice: once from the model
				// wrapper, and once more from the value that wrapper holds.
				if (model.AddMoreQuestions != null && model.AddMoreQuestions.HasValue) dc.AddMoreQuestions = model.AddMoreQuestions.Value.Value;
				if (model.RemoveQuestion != null && model.RemoveQuestion.HasValue) dc.RemoveQuestion = model.RemoveQuestion.Value.Value;
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.MessageQuestionsId != null && model.MessageQuestionsId.HasValue) dc.MessageQuestionsId = model.MessageQuestionsId.Value;
			}
			return dc;
		}


		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. Children are
		/// converted in order, and a child whose Value is null adds a null entry.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionCreateDataContract>
TransformToCreate(MvcLib.TreeModel.NodeBase<MessageQuestionModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionCreateDataContract> items = null;
			if (models != null && models.HasChildNodes)
			{
				items = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionCreateDataContract>();
				items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CommonLibrary.Services.Contracts.Messages.MessageQuestionCreateDataContract>();
				foreach (MessageQuestionModelValueNode node in models.ChildNodes)
				{
					items.Items.Add(MessagesModelsAdapter.TransformToCreate(node.Value));
				}
			}
			return items;
		}


		/// <summary>
		/// With a null contract the model comes back unchanged, possibly null. Fields the contract
		/// leaves null keep the model's current values, while Id, AddMoreQuestions and
		/// RemoveQuestion are always overwritten. Each copied field also gets an OriginalValue
		/// equal to its new Value.
		/// </summary>
		public static MessageQuestionModel Transform(MessageQuestionModel model, global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new MessageQuestionModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.QuestionTypeUniqueIdentifier != null) { model.QuestionTypeUniqueIdentifier.Value = dc.QuestionTypeUniqueIdentifier; model.QuestionTypeUniqueIdentifier.OriginalValue = model.QuestionTypeUniqueIdentifier.Value; }
				if (dc.Description != null) { model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value; }
				if (dc.Reply != null) { model.Reply.Value = dc.Reply; model.Reply.OriginalValue = model.Reply.Value; }
				model.AddMoreQuestions.Value = dc.AddMoreQuestions;
				model.AddMoreQuestions.OriginalValue = model.AddMoreQuestions.Value;
				model.RemoveQuestion.Value = dc.RemoveQuestion;
				model.RemoveQuestion.OriginalValue = model.RemoveQuestion.Value;
				if (dc.MessageQuestionsId != null && dc.MessageQuestionsId.HasValue) { model.MessageQuestionsId.Value = dc.MessageQuestionsId; model.MessageQuestionsId.OriginalValue = model.MessageQuestionsId.Value; }
				// Audit data is copied last, from the same contract; the update overload below has
				// no such step.
				MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		
		/// <summary>
		/// A null or empty contract list returns the node as given, even null, and leaves
		/// HasMoreChildNodes untouched.
		/// </summary>
		public static MvcLib.TreeModel.NodeBase<MessageQuestionModelValueNode> Transform(MvcLib.TreeModel.NodeBase<MessageQuestionModelValueNode> list,
			global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new MvcLib.TreeModel.NodeBase<MessageQuestionModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing children are indexed by InternalUID; ToDictionary throws if two
				// children share one.
				Dictionary<Guid, MessageQuestionModel> uids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!uids.ContainsKey(dc.InternalUID))
					{
						MessageQuestionModel model = MessagesModelsAdapter.Transform(null, dc);
						list.AddChildNode(new MessageQuestionModelValueNode(model));
						// Registering the new model means a later contract in the same batch with
						// this InternalUID updates it instead of adding a second node. For
						// example, with children [A] and contracts [B, A, B], A is updated and B
						// is added once, then overwritten by the second B.
						uids.Add(dc.InternalUID, model);
					}
					else
					{
						MessagesModelsAdapter.Transform(uids[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Uses the same mapping as the read overload, but also copies VersionNumber and fills no
		/// audit data.
		/// </summary>
		public static MessageQuestionModel Transform(MessageQuestionModel model, global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new MessageQuestionModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.QuestionTypeUniqueIdentifier != null) { model.QuestionTypeUniqueIdentifier.Value = dc.QuestionTypeUniqueIdentifier; model.QuestionTypeUniqueIdentifier.OriginalValue = model.QuestionTypeUniqueIdentifier.Value; }
				if (dc.Description != null) { model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value; }
				if (dc.Reply != null) { model.Reply.Value = dc.Reply; model.Reply.OriginalValue = model.Reply.Value; }
				model.AddMoreQuestions.Value = dc.AddMoreQuestions;
				model.AddMoreQuestions.OriginalValue = model.AddMoreQuestions.Value;
				model.RemoveQuestion.Value = dc.RemoveQuestion;
				model.RemoveQuestion.OriginalValue = model.RemoveQuestion.Value;
				if (dc.MessageQuestionsId != null && dc.MessageQuestionsId.HasValue) { model.MessageQuestionsId.Value = dc.MessageQuestionsId; model.MessageQuestionsId.OriginalValue = model.MessageQuestionsId.Value; }
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		/// <summary>
		/// Performs the same merge by InternalUID as the read overload, using the update mapping
		/// for each contract.
		/// </summary>
		public static MvcLib.TreeModel.NodeBase<MessageQuestionModelValueNode> Transform(MvcLib.TreeModel.NodeBase<MessageQuestionModelValueNode> list,
			global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageQuestionUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new MvcLib.TreeModel.NodeBase<MessageQuestionModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, MessageQuestionModel> uids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!uids.ContainsKey(dc.InternalUID))
					{
						MessageQuestionModel model = MessagesModelsAdapter.Transform(null, dc);
						list.AddChildNode(new MessageQuestionModelValueNode(model));
						uids.Add(dc.InternalUID, model);
					}
					else
					{
						MessagesModelsAdapter.Transform(uids[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
} //Fenlalio.CommonLibrary.MvcBase.Messages.Models
