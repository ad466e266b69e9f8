/*
 * Converts between view models and service data contracts for sentence groups, active
 * vertical-language query rows and languages, in both directions. Model-to-contract methods copy
 * only the fields that hold a value, and their list forms return null for an empty tree.
 * Contract-to-model methods set each field's Value and OriginalValue to the same value. Their list
 * forms merge incoming contracts into an existing node tree, matching them by InternalUID.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Fills a sentence group model from an update contract, creating the model when none is
        /// passed; a null contract leaves the model untouched and returns it as given, which may be
        /// null.
        /// </summary>
        public static SentenceGroupModel Transform(SentenceGroupModel model, SentenceGroupUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SentenceGroupModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set from the value just assigned, so every field ends the copy
                // with Value and OriginalValue equal.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.GroupType.Value = dc.GroupType;
                model.GroupType.OriginalValue = model.GroupType.Value;
                model.CreatedFromImport.Value = dc.CreatedFromImport;
                model.CreatedFromImport.OriginalValue = model.CreatedFromImport.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of update contracts into a sentence group tree: rows with a new
        /// InternalUID are appended as nodes, and rows with a known one overwrite that model in
        /// place.
        /// </summary>
        public static NodeBase<SentenceGroupModelValueNode> Transform(NodeBase<SentenceGroupModelValueNode> list, CustomListDataContract<SentenceGroupUpdateDataContract> dcs)
        {
            // A null or empty contract list skips everything, including the HasMoreChildNodes
            // update, and returns the tree as passed, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SentenceGroupModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the entries the tree yields, keyed by InternalUID; two
                // existing entries with the same key make ToDictionary throw.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SentenceGroupModel model;
                foreach (var dc in dcs.Items)
                {
                    // New models are added to the lookup as well, so a repeated InternalUID later
                    // in the same batch updates the node just created. For example, items A, B, A
                    // give two nodes, and the second A overwrites the first.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SentenceGroupModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is not needed because the existing instance is
                        // updated in place.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a query-row contract from the model, or returns null for a null model; fields
        /// whose wrapper is null or empty keep the contract's defaults.
        /// </summary>
        public static GetAllActiveVerticalLanguagesQueryResultSetDataContract Transform(GetAllActiveVerticalLanguagesQueryResultSetModel model)
        {
            GetAllActiveVerticalLanguagesQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetAllActiveVerticalLanguagesQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                // Id is unwrapped twice here, so only a wrapper that reports HasValue is read.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
            }

            return dc;
        }

        /// <summary>
        /// Converts each child node in order; the result is null, not an empty list, when the tree
        /// is null or has no children.
        /// </summary>
        public static CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract> Transform(NodeBase<GetAllActiveVerticalLanguagesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<GetAllActiveVerticalLanguagesQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Mirror of the sentence group copy for query rows: creates the model if needed and sets
        /// Value and OriginalValue together for Id, Code and Name.
        /// </summary>
        public static GetAllActiveVerticalLanguagesQueryResultSetModel Transform(GetAllActiveVerticalLanguagesQueryResultSetModel model, GetAllActiveVerticalLanguagesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllActiveVerticalLanguagesQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the sentence group tree version, including carrying
        /// HasMoreEntities onto HasMoreChildNodes.
        /// </summary>
        public static NodeBase<GetAllActiveVerticalLanguagesQueryResultSetModelValueNode> Transform(NodeBase<GetAllActiveVerticalLanguagesQueryResultSetModelValueNode> list, CustomListDataContract<GetAllActiveVerticalLanguagesQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllActiveVerticalLanguagesQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing entries are indexed once, so each incoming row costs one lookup instead
                // of a scan of the tree.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetAllActiveVerticalLanguagesQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetAllActiveVerticalLanguagesQueryResultSetModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

		/// <summary>
		/// Builds a full language contract, copying each optional field only when its wrapper
		/// exists and reports a value, then adding audit data.
		/// </summary>
		public static LanguageDataContract Transform(LanguageModel model)
        {
			LanguageDataContract dc = null;
			if (model != null)
            {
				dc = new LanguageDataContract();
				if (model != null)
                    dc.InternalUID = model.InternalUID;
				if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

				if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

				if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

				if (model.FallBackLanguageId != null && model.FallBackLanguageId.HasValue)
                    dc.FallBackLanguageId = model.FallBackLanguageId.Value;

				if (model.FlagImageHash != null && model.FlagImageHash.HasValue)
                    dc.FlagImageHash = model.FlagImageHash.Value;

				// IsHorizontal and the other doubly unwrapped fields are read only after the
				// HasValue check; when it fails, the contract keeps its default.
				if (model.IsHorizontal != null && model.IsHorizontal.HasValue)
                    dc.IsHorizontal = model.IsHorizontal.Value.Value;

				if (model.ParentLanguageId != null && model.ParentLanguageId.HasValue)
                    dc.ParentLanguageId = model.ParentLanguageId.Value;

				if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;

                // Called after the field copies, with both the contract and the source model.
                CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
			return dc;
        }

        /// <summary>
        /// Converts every language node with the full mapping, giving null when there are no
        /// children.
        /// </summary>
        public static CustomListDataContract<LanguageDataContract> Transform(NodeBase<LanguageModelValueNode> models)
        {
            CustomListDataContract<LanguageDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<LanguageDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<LanguageDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Lighter language mapping that carries only InternalUID, Id, Name, Code and
        /// ActivationState, with no audit data.
        /// </summary>
        public static LanguageNameAndCodeDataContract TransformToNameAndCode(LanguageModel model)
        {
            LanguageNameAndCodeDataContract dc = null;
            if (model != null)
            {
                dc = new LanguageNameAndCodeDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// List form of the name-and-code mapping; like the other list converters, it returns null
        /// rather than an empty list when the tree is null or childless.
        /// </summary>
        public static CustomListDataContract<LanguageNameAndCodeDataContract> TransformToNameAndCode(NodeBase<LanguageModelValueNode> models)
        {
            CustomListDataContract<LanguageNameAndCodeDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<LanguageNameAndCodeDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<LanguageNameAndCodeDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToNameAndCode(node.Value));
                }
            }
            return dcs;
        }
    }
}
