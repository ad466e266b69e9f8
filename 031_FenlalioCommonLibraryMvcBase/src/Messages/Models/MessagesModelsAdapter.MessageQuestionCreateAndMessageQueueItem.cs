/*
 * Converts between MVC view models and service data contracts for message questions, a
 * last-message-sent query result and message queue items. Each contract-to-model Transform copies
 * fields into a model, creating one if none is passed, and sets every copied field's OriginalValue
 * equal to its Value. The list overloads merge a contract list into a NodeBase tree keyed by
 * InternalUID: matching nodes are updated in place and the rest are appended. The
 * model-to-contract methods go the other way, copying only wrappers that are non-null and
 * HasValue. They return null when the model is null or the tree has no child nodes.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Returns the passed model untouched, even if null, when dc is null. Id, AddMoreQuestions
        /// and RemoveQuestion always overwrite the model. The other four fields are copied only
        /// when the contract value is not null, so a missing value keeps whatever the model already
        /// held.
        /// </summary>
        public static MessageQuestionModel Transform(MessageQuestionModel model, MessageQuestionCreateDataContract dc)
        {
            if(dc != null)
            {
                model = model ?? new MessageQuestionModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value leaves each copied field with both
                // values equal.
                model.Id.OriginalValue = model.Id.Value;
                if(dc.QuestionTypeUniqueIdentifier != null)
                {
                    model.QuestionTypeUniqueIdentifier.Value = dc.QuestionTypeUniqueIdentifier;
                    model.QuestionTypeUniqueIdentifier.OriginalValue = model.QuestionTypeUniqueIdentifier.Value;
                }
                if(dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if(dc.Reply != null)
                {
                    model.Reply.Value = dc.Reply;
                    model.Reply.OriginalValue = model.Reply.Value;
                }
                model.AddMoreQuestions.Value = dc.AddMoreQuestions;
                model.AddMoreQuestions.OriginalValue = model.AddMoreQuestions.Value;
                model.RemoveQuestion.Value = dc.RemoveQuestion;
                model.RemoveQuestion.OriginalValue = model.RemoveQuestion.Value;
                if(dc.MessageQuestionsId.HasValue)
                {
                    model.MessageQuestionsId.Value = dc.MessageQuestionsId;
                    model.MessageQuestionsId.OriginalValue = model.MessageQuestionsId.Value;
                }
            }
            return model;
            
        }
        
        /// <summary>
        /// Returns list as passed, possibly null, when dcs is null or empty. Example: the tree
        /// holds A and B and dcs holds B and C. B is updated in place and C is appended, giving A,
        /// B, C. Nodes absent from dcs, here A, are kept.
        /// </summary>
        public static NodeBase<MessageQuestionModelValueNode> Transform(NodeBase<MessageQuestionModelValueNode> list, CustomListDataContract<MessageQuestionCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<MessageQuestionModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        
                foreach(var dc in dcs.Items)
                {
                    if(dic.ContainsKey(dc.InternalUID))
                    {
                        // The single-item Transform mutates and returns the same model instance
                        // the node already holds, so its return value is not needed here.
                        Transform(dic[dc.InternalUID], dc);
                    }
                    else
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MessageQuestionModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of appending a second
                        // node.
                        dic.Add(dc.InternalUID, model);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Returns null for a null model. The date is unwrapped with Value.Value only when the
        /// wrapper exists and HasValue; otherwise the contract keeps its default.
        /// </summary>
        public static GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract Transform(GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel model)
        {
            GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract dc = null;
            if(model != null)
            {
                dc = new GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract();
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.LastMessageSentDateTime != null && model.LastMessageSentDateTime.HasValue)
                {
                    dc.LastMessageSentDateTime = model.LastMessageSentDateTime.Value.Value;
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Produces one contract per child node, in child order. Returns null rather than an empty
        /// list when models is null or has no children.
        /// </summary>
        public static CustomListDataContract<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract> Transform(NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract> dcs = null;
            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract>();
                foreach(var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        
        /// <summary>
        /// Unlike the question overload, the date is copied with no null check, so it always
        /// overwrites the model's value.
        /// </summary>
        public static GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel Transform(GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel model, GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract dc)
        {
            if(dc != null)
            {
                model = model ?? new GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.LastMessageSentDateTime.Value = dc.LastMessageSentDateTime;
                model.LastMessageSentDateTime.OriginalValue = model.LastMessageSentDateTime.Value;
            }
            return model;
            
        }
        
        /// <summary>
        /// Same merge as the question list overload: update by InternalUID, append unknown items,
        /// and return list unchanged for null or empty dcs.
        /// </summary>
        public static NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode> Transform(NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode> list, CustomListDataContract<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        
                foreach(var dc in dcs.Items)
                {
                    if(dic.ContainsKey(dc.InternalUID))
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                    else
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                }
            }
            return list;
        }
        
        
        
		/// <summary>
		/// Builds the full queue item contract. Type and Id are unwrapped with Value.Value. The
		/// other fields take the wrapper's Value directly, each only when the wrapper is present
		/// and HasValue.
		/// </summary>
		public static MessageQueueItemDataContract Transform(MessageQueueItemModel model)
		{
		    MessageQueueItemDataContract dc = null;
			if(model != null)
			{
                dc = new MessageQueueItemDataContract();
                dc.InternalUID = model.InternalUID;
				// attributes
				
				if(model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if(model.Data != null && model.Data.HasValue)
                {
                    dc.Data = model.Data.Value;
                }
                if(model.RetryCounter != null && model.RetryCounter.HasValue)
                {
                    dc.RetryCounter = model.RetryCounter.Value;
                }
                if(model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if(model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if(model.Application != null && model.Application.HasValue)
                {
                    dc.Application = model.Application.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Audit data is filled after the field copies, and only in this full-contract
                // path. TransformToCreate does not call it.
                ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Converts each child node's model through the single-item Transform, so every item also
		/// gets audit data. Returns null for a null or childless tree.
		/// </summary>
		public static CustomListDataContract<MessageQueueItemDataContract> Transform(NodeBase<MessageQueueItemModelValueNode> models)
		{
		    CustomListDataContract<MessageQueueItemDataContract> dcs = null;
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<MessageQueueItemDataContract>();
                dcs.Items = new CustomList<MessageQueueItemDataContract>();
				foreach(var model in models.ChildNodes)
				{
				    dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		
		/* Create */
		
		public static MessageQueueItemCreateDataContract TransformToCreate(MessageQueueItemModel model)
		{
		    // Copies the same seven fields as Transform under the same HasValue guards, but skips
		    // FillAuditData. Returns null for a null model.
		    MessageQueueItemCreateDataContract dc = null;
			if(model != null)
			{
                dc = new MessageQueueItemCreateDataContract();
                dc.InternalUID = model.InternalUID;
				// attributes
				
				if(model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if(model.Data != null && model.Data.HasValue)
                {
                    dc.Data = model.Data.Value;
                }
                if(model.RetryCounter != null && model.RetryCounter.HasValue)
                {
                    dc.RetryCounter = model.RetryCounter.Value;
                }
                if(model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if(model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if(model.Application != null && model.Application.HasValue)
                {
                    dc.Application = model.Application.Value;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
			}
			return dc;
		}

		/// <summary>
		/// Create-contract counterpart of the list Transform: returns null for a null or childless
		/// tree and otherwise maps each child in order.
		/// </summary>
		public static CustomListDataContract<MessageQueueItemCreateDataContract> TransformToCreate(NodeBase<MessageQueueItemModelValueNode> models)
		{
		    CustomListDataContract<MessageQueueItemCreateDataContract> dcs = null;
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<MessageQueueItemCreateDataContract>();
                dcs.Items = new CustomList<MessageQueueItemCreateDataContract>();
				foreach(var model in models.ChildNodes)
				{
				    // Routing through TransformToCreate means no item in the resulting list
				    // carries audit data.
				    dcs.Items.Add(TransformToCreate(model.Value));
				}
			}
			return dcs;
		}
		
		/* End Create */


                
    }
}
