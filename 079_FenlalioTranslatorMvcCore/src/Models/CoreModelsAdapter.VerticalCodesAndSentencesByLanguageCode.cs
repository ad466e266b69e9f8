/*
 * Converts between service data contracts and MVC models for two query result sets: vertical codes
 * by language ids and sentences by language code. The contract-to-model overloads fill each model
 * field's Value and OriginalValue from the contract. The list overloads merge a contract batch
 * into a NodeBase tree keyed by InternalUID: matching models are updated in place and unknown ones
 * are appended as new nodes. Sentences also go the other way, from model to contract and from node
 * tree to contract list.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns null when dc is null, even if a model was passed in. Otherwise it reuses the
        /// given model or creates one, then overwrites every mapped field, so no earlier value
        /// survives a refresh.
        /// </summary>
        public static GetVerticalCodesByLanguageIdsQueryResultSetModel Transform(GetVerticalCodesByLanguageIdsQueryResultSetModel model, GetVerticalCodesByLanguageIdsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetVerticalCodesByLanguageIdsQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                // After each pair of lines Value and OriginalValue are equal, for new and reused
                // models alike.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.BaseState.Value = dc.BaseState;
                model.BaseState.OriginalValue = model.BaseState.Value;
            }
            return model;
        }
        
        public static NodeBase<GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode> Transform(
			NodeBase<GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode> list, CustomListDataContract<GetVerticalCodesByLanguageIdsQueryResultSetDataContract> dcs)
		{
            // A null or empty batch returns list untouched, which may still be null, and leaves
            // HasMoreChildNodes unchanged.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the nodes already in the tree by their model's InternalUID. ToDictionary
				// throws if two existing nodes share a UID.
				Dictionary<Guid, GetVerticalCodesByLanguageIdsQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetVerticalCodesByLanguageIdsQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B and the batch holds B and C. B's model is
                    // updated in place, C is appended after the existing nodes, and A stays.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        GetVerticalCodesByLanguageIdsQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new GetVerticalCodesByLanguageIdsQueryResultSetModelValueNode(model));
						// Registering the new UID here means a UID repeated later in the same
						// batch updates this model instead of adding a second node.
						dic.Add(dc.InternalUID, model);
                    }
					else
					{
                        // The returned model is the same object as the dictionary entry, so the
                        // node already in the tree sees the new values.
                        Transform(dic[dc.InternalUID], dc);
					}
                }
            }
            return list;
        }

		/// <summary>
		/// Returns null for a null model. Contract fields whose model wrapper is null or has no
		/// value keep the contract's defaults, so absent fields are left out rather than cleared.
		/// </summary>
		public static GetSentencesByLanguageCodeQueryResultSetDataContract Transform(
		GetSentencesByLanguageCodeQueryResultSetModel model)
		{
			GetSentencesByLanguageCodeQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetSentencesByLanguageCodeQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if ((model.ScreenCode != null) && (model.ScreenCode.HasValue)) dc.ScreenCode = model.ScreenCode.Value;
				if ((model.SentenceCode != null) && (model.SentenceCode.HasValue)) dc.SentenceCode = model.SentenceCode.Value;
				if ((model.LanguageCode != null) && (model.LanguageCode.HasValue)) dc.LanguageCode = model.LanguageCode.Value;
				if ((model.LovLabel != null) && (model.LovLabel.HasValue)) dc.LovLabel = model.LovLabel.Value;
				if ((model.LovHelpText != null) && (model.LovHelpText.HasValue)) dc.LovHelpText = model.LovHelpText.Value;
				if ((model.LovItemLabel != null) && (model.LovItemLabel.HasValue)) dc.LovItemLabel = model.LovItemLabel.Value;
				if ((model.LovItemHelpText != null) && (model.LovItemHelpText.HasValue)) dc.LovItemHelpText = model.LovItemHelpText.Value;
				if ((model.ElementLabel != null) && (model.ElementLabel.HasValue)) dc.ElementLabel = model.ElementLabel.Value;
				if ((model.HelpText != null) && (model.HelpText.HasValue)) dc.HelpText = model.HelpText.Value;
				if ((model.PerspectivePlaceholderLabel != null) && (model.PerspectivePlaceholderLabel.HasValue)) dc.PerspectivePlaceholderLabel = model.PerspectivePlaceholderLabel.Value;
				if ((model.PerspectivePlaceholderHelpText != null) && (model.PerspectivePlaceholderHelpText.HasValue)) dc.PerspectivePlaceholderHelpText = model.PerspectivePlaceholderHelpText.Value;
				if ((model.ToolTip != null) && (model.ToolTip.HasValue)) dc.ToolTip = model.ToolTip.Value;
				if ((model.ProcedureProfileElement != null) && (model.ProcedureProfileElement.HasValue)) dc.ProcedureProfileElement = model.ProcedureProfileElement.Value;
				if ((model.ValidationMessages != null) && (model.ValidationMessages.HasValue)) dc.ValidationMessages = model.ValidationMessages.Value;
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
		/// keeps the tree's child order and leaves the contract's paging flags at their defaults.
		/// </summary>
		public static CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract> Transform(
			NodeBase<GetSentencesByLanguageCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract> dcs = null;
			if ((models != null) && (models.HasChildNodes))
			{
				dcs = new CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetSentencesByLanguageCodeQueryResultSetDataContract>();
				foreach (GetSentencesByLanguageCodeQueryResultSetModelValueNode node in models.ChildNodes)
				{
					// Each node's model goes through the model-to-contract overload, so null
					// checks per field apply to every item.
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Same rules as the vertical-codes overload: a null dc gives null, and all thirteen fields
		/// plus InternalUID are overwritten on the reused or new model.
		/// </summary>
		public static GetSentencesByLanguageCodeQueryResultSetModel Transform(
			GetSentencesByLanguageCodeQueryResultSetModel model, GetSentencesByLanguageCodeQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetSentencesByLanguageCodeQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				model.ScreenCode.Value = dc.ScreenCode;
				model.ScreenCode.OriginalValue = model.ScreenCode.Value;
				model.SentenceCode.Value = dc.SentenceCode;
				model.SentenceCode.OriginalValue = model.SentenceCode.Value;
				model.LanguageCode.Value = dc.LanguageCode;
				model.LanguageCode.OriginalValue = model.LanguageCode.Value;
				model.LovLabel.Value = dc.LovLabel;
				model.LovLabel.OriginalValue = model.LovLabel.Value;
				model.LovHelpText.Value = dc.LovHelpText;
				model.LovHelpText.OriginalValue = model.LovHelpText.Value;
				model.LovItemLabel.Value = dc.LovItemLabel;
				model.LovItemLabel.OriginalValue = model.LovItemLabel.Value;
				model.LovItemHelpText.Value = dc.LovItemHelpText;
				model.LovItemHelpText.OriginalValue = model.LovItemHelpText.Value;
				model.ElementLabel.Value = dc.ElementLabel;
				model.ElementLabel.OriginalValue = model.ElementLabel.Value;
				model.HelpText.Value = dc.HelpText;
				model.HelpText.OriginalValue = model.HelpText.Value;
				model.PerspectivePlaceholderLabel.Value = dc.PerspectivePlaceholderLabel;
				model.PerspectivePlaceholderLabel.OriginalValue = model.PerspectivePlaceholderLabel.Value;
				model.PerspectivePlaceholderHelpText.Value = dc.PerspectivePlaceholderHelpText;
				model.PerspectivePlaceholderHelpText.OriginalValue = model.PerspectivePlaceholderHelpText.Value;
				model.ToolTip.Value = dc.ToolTip;
				model.ToolTip.OriginalValue = model.ToolTip.Value;
				model.ProcedureProfileElement.Value = dc.ProcedureProfileElement;
				model.ProcedureProfileElement.OriginalValue = model.ProcedureProfileElement.Value;
				model.ValidationMessages.Value = dc.ValidationMessages;
				model.ValidationMessages.OriginalValue = model.ValidationMessages.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges a sentence batch into the tree by InternalUID, following the same steps as the
		/// vertical-codes merge.
		/// </summary>
		public static NodeBase<GetSentencesByLanguageCodeQueryResultSetModelValueNode> Transform(
			NodeBase<GetSentencesByLanguageCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetSentencesByLanguageCodeQueryResultSetDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null)
					list = new NodeBase<GetSentencesByLanguageCodeQueryResultSetModelValueNode>();
				// Set before the merge, so the flag comes from the latest non-empty batch even
				// when every item in it already exists.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetSentencesByLanguageCodeQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GetSentencesByLanguageCodeQueryResultSetDataContract dc in dcs.Items)
				{
					if (!dic.ContainsKey(dc.InternalUID))
					{
						// Passing null makes the single-item overload create a fresh model for the
						// new node.
						GetSentencesByLanguageCodeQueryResultSetModel model = Transform(null, dc);
						list.AddChildNode(new GetSentencesByLanguageCodeQueryResultSetModelValueNode(model));
						dic.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dic[dc.InternalUID], dc);
					}
				}
			}
			// The same instance passed in is returned once it is non-null, so callers can keep
			// their own reference to it.
			return list;
		}
	}
}
