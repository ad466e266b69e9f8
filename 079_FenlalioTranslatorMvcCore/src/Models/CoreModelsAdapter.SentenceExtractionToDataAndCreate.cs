/*
 * Maps between the translator's MVC-side models and its service data contracts. One overload
 * merges a page of search-result data contracts into a tree node, keyed by InternalUID, so that
 * repeated rows update existing items instead of adding duplicates. The other methods turn a
 * sentence-extraction model into either a full data contract or a create data contract by copying
 * only the fields that carry a value. Their list forms apply the single-item method to each child
 * node of a tree.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Merges dcs into list and returns the list. When dcs is null or empty, list is returned
        /// untouched, which may be null. Otherwise a missing list is created first.
        /// </summary>
        public static NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode> Transform(
            NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode> list,
            CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode>();
                }

                // Paging flag comes from the latest batch. It overwrites whatever an earlier merge
                // set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds the index from the nodes the list already enumerates. Two existing nodes
                // with the same InternalUID would make ToDictionary throw.
                var indexedItemSearchQuery = list.ToDictionary(
                    o => o.Value.InternalUID, o => o.Value);
                // Example: the list holds A and B, and dcs holds B, C, C. B is transformed into
                // the existing item. The first C becomes a new child node. The second C finds the
                // entry just added and updates that item, so C appears once.
                foreach (var dc in dcs.Items)
                {
                    if (!indexedItemSearchQuery.ContainsKey(dc.InternalUID))
                    {
                        // Passes a null model as the target of the model-building overload, and
                        // its return value becomes the new node's value.
                        var item = Transform(
                            null as HorizontalLanguageIndexedSearchQueryResultSetModel, dc);
                        list.AddChildNode(new HorizontalLanguageIndexedSearchQueryResultSetModelValueNode(item));
                        // Recording the new item here is what lets a later row with the same
                        // InternalUID in this batch hit the update branch instead of adding a
                        // second node.
                        indexedItemSearchQuery.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The return value is discarded, so only changes the overload makes to the
                        // passed model are kept.
                        Transform(
                            indexedItemSearchQuery[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new data contract in which each
        /// field is set only when the model's wrapper is non-null and reports HasValue. Unset
        /// fields keep the contract's default value.
        /// </summary>
        public static SentenceExtractionDataContract Transform(SentenceExtractionModel model)
        {
            SentenceExtractionDataContract entity = null;
            if (model != null)
            {
                // InternalUID is copied unconditionally, unlike the wrapped fields below. This
                // keeps the contract tied to the same item identity as the model.
                entity = new SentenceExtractionDataContract();
                if (model != null)
                    entity.InternalUID = model.InternalUID;
                
			    ///ScreenCode
                if (model.ScreenCode != null && model.ScreenCode.HasValue)
                    entity.ScreenCode = model.ScreenCode.Value;
                
			    ///SentenceCode
                if (model.SentenceCode != null && model.SentenceCode.HasValue)
                    entity.SentenceCode = model.SentenceCode.Value;
                
			    ///LanguageCode
                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                    entity.LanguageCode = model.LanguageCode.Value;
                
			    ///LovLabel
                if (model.LovLabel != null && model.LovLabel.HasValue)
                    entity.LovLabel = model.LovLabel.Value;
                
			    ///LovHelpText
                if (model.LovHelpText != null && model.LovHelpText.HasValue)
                    entity.LovHelpText = model.LovHelpText.Value;
                
			    ///LovItemLabel
                if (model.LovItemLabel != null && model.LovItemLabel.HasValue)
                    entity.LovItemLabel = model.LovItemLabel.Value;
                
			    ///LovItemHelpText
                if (model.LovItemHelpText != null && model.LovItemHelpText.HasValue)
                    entity.LovItemHelpText = model.LovItemHelpText.Value;
                
			    ///ElementLabel
                if (model.ElementLabel != null && model.ElementLabel.HasValue)
                    entity.ElementLabel = model.ElementLabel.Value;
                
			    ///HelpText
                if (model.HelpText != null && model.HelpText.HasValue)
                    entity.HelpText = model.HelpText.Value;
                
			    ///PerspectivePlaceholderLabel
                if (model.PerspectivePlaceholderLabel != null && model.PerspectivePlaceholderLabel.HasValue)
                    entity.PerspectivePlaceholderLabel = model.PerspectivePlaceholderLabel.Value;
                
			    ///PerspectivePlaceholderHelpText
                if (model.PerspectivePlaceholderHelpText != null && model.PerspectivePlaceholderHelpText.HasValue)
                    entity.PerspectivePlaceholderHelpText = model.PerspectivePlaceholderHelpText.Value;
                
			    ///Tooltip
                if (model.Tooltip != null && model.Tooltip.HasValue)
                    entity.Tooltip = model.Tooltip.Value;
                
			    ///ValidationMessages
                if (model.ValidationMessages != null && model.ValidationMessages.HasValue)
                    entity.ValidationMessages = model.ValidationMessages.Value;
                
			    ///ProcedureProfileElement
                if (model.ProcedureProfileElement != null && model.ProcedureProfileElement.HasValue)
                    entity.ProcedureProfileElement = model.ProcedureProfileElement.Value;
                
			    ///Id
                if (model.Id != null && model.Id.HasValue)
                    entity.Id = (model.Id.Value).Value;
                
			    // Audit data is filled after all field copies, from the same model. Only this
			    // full-contract path does it; TransformToCreate does not.
			    ModelHelper.FillAuditData(entity, model);
		       	}
            return entity;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Callers must
        /// handle that.
        /// </summary>
        public static CustomListDataContract<SentenceExtractionDataContract> Transform(NodeBase<SentenceExtractionModelValueNode> models)
        {
            CustomListDataContract<SentenceExtractionDataContract> entities = null;
            if (models != null && models.HasChildNodes)
            {
                // Items must be created here because the list contract is returned with its
                // entries filled in directly.
                entities = new CustomListDataContract<SentenceExtractionDataContract>();
                entities.Items = new CustomList<SentenceExtractionDataContract>();
                foreach (var modelValueNode in models.ChildNodes)
                {
                    // Keeps child order. A child whose Value is null adds a null entry, since the
                    // single-item Transform returns null for a null model.
                    entities.Items.Add(Transform(modelValueNode.Value));
                }
            }

            return entities;
        }
        /// <summary>
        /// Mirrors the full Transform field by field but builds a create contract and fills no
        /// audit data. Example: a model with only ScreenCode and Id set gives a contract with
        /// InternalUID, ScreenCode and the unwrapped Id. Every other field is left at its default.
        /// </summary>
        public static SentenceExtractionCreateDataContract TransformToCreate(SentenceExtractionModel model)
        {
            SentenceExtractionCreateDataContract entity = null;
            if (model != null)
            {
                entity = new SentenceExtractionCreateDataContract();
                if (model != null)
                    entity.InternalUID = model.InternalUID;
                
			    ///ScreenCode
                if (model.ScreenCode != null && model.ScreenCode.HasValue)
                    entity.ScreenCode = model.ScreenCode.Value;
                
			    ///SentenceCode
                if (model.SentenceCode != null && model.SentenceCode.HasValue)
                    entity.SentenceCode = model.SentenceCode.Value;
                
			    ///LanguageCode
                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                    entity.LanguageCode = model.LanguageCode.Value;
                
			    ///LovLabel
                if (model.LovLabel != null && model.LovLabel.HasValue)
                    entity.LovLabel = model.LovLabel.Value;
                
			    ///LovHelpText
                if (model.LovHelpText != null && model.LovHelpText.HasValue)
                    entity.LovHelpText = model.LovHelpText.Value;
                
			    ///LovItemLabel
                if (model.LovItemLabel != null && model.LovItemLabel.HasValue)
                    entity.LovItemLabel = model.LovItemLabel.Value;
                
			    ///LovItemHelpText
                if (model.LovItemHelpText != null && model.LovItemHelpText.HasValue)
                    entity.LovItemHelpText = model.LovItemHelpText.Value;
                
			    ///ElementLabel
                if (model.ElementLabel != null && model.ElementLabel.HasValue)
                    entity.ElementLabel = model.ElementLabel.Value;
                
			    ///HelpText
                if (model.HelpText != null && model.HelpText.HasValue)
                    entity.HelpText = model.HelpText.Value;
                
			    ///PerspectivePlaceholderLabel
                if (model.PerspectivePlaceholderLabel != null && model.PerspectivePlaceholderLabel.HasValue)
                    entity.PerspectivePlaceholderLabel = model.PerspectivePlaceholderLabel.Value;
                
			    ///PerspectivePlaceholderHelpText
                if (model.PerspectivePlaceholderHelpText != null && model.PerspectivePlaceholderHelpText.HasValue)
                    entity.PerspectivePlaceholderHelpText = model.PerspectivePlaceholderHelpText.Value;
                
			    ///Tooltip
                if (model.Tooltip != null && model.Tooltip.HasValue)
                    entity.Tooltip = model.Tooltip.Value;
                
			    ///ValidationMessages
                if (model.ValidationMessages != null && model.ValidationMessages.HasValue)
                    entity.ValidationMessages = model.ValidationMessages.Value;
                
			    ///ProcedureProfileElement
                if (model.ProcedureProfileElement != null && model.ProcedureProfileElement.HasValue)
                    entity.ProcedureProfileElement = model.ProcedureProfileElement.Value;
                
			    ///Id
                if (model.Id != null && model.Id.HasValue)
                    entity.Id = (model.Id.Value).Value;
            }
            // Null when the model was null. Otherwise it is the filled create contract.
            return entity;
        }

        /// <summary>
        /// Same shape as the list Transform: null for a null or childless node, otherwise one
        /// create contract per child in order. HasMoreEntities is not set on the result.
        /// </summary>
        public static CustomListDataContract<SentenceExtractionCreateDataContract> TransformToCreate(NodeBase<SentenceExtractionModelValueNode> models)
        {
            CustomListDataContract<SentenceExtractionCreateDataContract> entities = null;
            if (models != null && models.HasChildNodes)
            {
                entities = new CustomListDataContract<SentenceExtractionCreateDataContract>();
                entities.Items = new CustomList<SentenceExtractionCreateDataContract>();
                foreach (var modelValueNode in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToCreate. A child with a
                    // null Value therefore adds a null entry.
                    entities.Items.Add(TransformToCreate(modelValueNode.Value));
                }
            }

            return entities;
        }
    }
}
