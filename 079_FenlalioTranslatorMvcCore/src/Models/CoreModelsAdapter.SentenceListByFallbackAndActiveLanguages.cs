/*
 * Converts between MVC view models and service data contracts for four query shapes:
 * language-indexed search parameters, fallback-sentence results, active-language results and
 * horizontal language-indexed search results. In the model-to-contract direction a contract is
 * built from one model, or a list contract from a node tree's children. In the contract-to-model
 * direction a model is filled from one contract, or a contract list is merged into an existing
 * node tree keyed by InternalUID. Each merge overload calls the single-item contract-to-model
 * Transform of the same type for every entry.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        #region LanguageIndexedSearchQueryParametersModel
        /// <summary>
        /// Merges contracts into the tree: entries whose InternalUID is already a child update that
        /// child's model in place, and the rest are appended as new nodes in contract order. A null
        /// or empty dcs returns list untouched, which may be null.
        /// </summary>
        public static NodeBase<LanguageIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<LanguageIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<LanguageIndexedSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LanguageIndexedSearchQueryParametersModelValueNode>();
                }
                // The paging flag is copied only when there is data, so an empty page leaves the
                // previous HasMoreChildNodes value in place.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This lookup maps InternalUID to the model held by each existing node; two
                // existing children with the same InternalUID make ToDictionary throw.
                var childNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LanguageIndexedSearchQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    // The new model is registered below, so a repeated InternalUID in dcs updates
                    // that model instead of adding a second node. For example, items with UIDs A,
                    // B, A on an empty list give two nodes, and A holds the values of the third
                    // item.
                    if (!childNodes.ContainsKey(dc.InternalUID))
                    {
                        // Casting null selects the create-a-new-model overload rather than the
                        // contract-to-contract ones.
                        model = Transform((LanguageIndexedSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new LanguageIndexedSearchQueryParametersModelValueNode(model));
                        childNodes.Add(dc.InternalUID, model);
                        continue;
                    }
                    // The return value is ignored because the existing model instance is mutated,
                    // and the node already references it.
                    Transform(childNodes[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion

        #region GetSentenceListByFallbackSentenceIdQueryResultSetModel
        /// <summary>
        /// Builds a contract from a model and returns null for a null model. A wrapper that is null
        /// or has no value leaves the contract field at its default instead of overwriting it.
        /// </summary>
        public static GetSentenceListByFallbackSentenceIdQueryResultSetDataContract Transform(GetSentenceListByFallbackSentenceIdQueryResultSetModel model)
        {
            GetSentenceListByFallbackSentenceIdQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetSentenceListByFallbackSentenceIdQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The model's Id value is narrowed or widened to the contract's long by an
                    // explicit cast.
                    dc.Id = (long)model.Id.Value;
                }
                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    // The explicit cast converts the model's sentence type into the contract enum
                    // SentenceTypeDataContract.
                    dc.SentenceType = (SentenceTypeDataContract)model.SentenceType.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Flattens only the direct children of the tree into a new list contract, keeping child
        /// order. A null tree or one with no children yields null, not an empty list, so callers
        /// must check for null.
        /// </summary>
        public static CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract> Transform(NodeBase<GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, because the single-item
                    // overload returns null for a null model.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Fills a model from a contract, creating the model if null. A null contract returns the
        /// model argument unchanged.
        /// </summary>
        public static GetSentenceListByFallbackSentenceIdQueryResultSetModel Transform(GetSentenceListByFallbackSentenceIdQueryResultSetModel model, GetSentenceListByFallbackSentenceIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetSentenceListByFallbackSentenceIdQueryResultSetModel();
                }
                // Unlike the model-to-contract direction, the wrappers below are dereferenced
                // without null checks. Each field is read through the Generated contract type.
                model.InternalUID = dc.InternalUID;
				model.Id.Value = ((GetSentenceListByFallbackSentenceIdQueryResultSetDataContractGenerated)dc).Id;
				// Setting OriginalValue equal to Value makes the freshly loaded field start out
				// unchanged. Comparing the two later shows only edits made after loading.
				model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = ((GetSentenceListByFallbackSentenceIdQueryResultSetDataContractGenerated)dc).Code;
				model.Code.OriginalValue = model.Code.Value;
				model.SentenceType.Value = ((GetSentenceListByFallbackSentenceIdQueryResultSetDataContractGenerated)dc).SentenceType;
				model.SentenceType.OriginalValue = model.SentenceType.Value;
            }
            return model;
        }
        /// <summary>
        /// Works the same way as the search-parameter merge. Existing InternalUIDs are updated in
        /// place, new ones are appended, and a repeated UID in dcs collapses into one node.
        /// </summary>
        public static NodeBase<GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode> Transform(NodeBase<GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode> list, CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode>();
                }
                // The paging flag is set only for a non-empty page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var childNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetSentenceListByFallbackSentenceIdQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // The dictionary is extended as new nodes are added, so duplicates later in
                    // the same page hit the update branch.
                    if (!childNodes.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((GetSentenceListByFallbackSentenceIdQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode(model));
                        childNodes.Add(dc.InternalUID, model);
                        continue;
                    }
                    Transform(childNodes[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion

        #region GetActiveLanguagesQueryResultSetModel
        /// <summary>
        /// Only InternalUID and Code are carried, and Code is copied only when its wrapper exists
        /// and has a value.
        /// </summary>
        public static GetActiveLanguagesQueryResultSetDataContract Transform(GetActiveLanguagesQueryResultSetModel model)
        {
            GetActiveLanguagesQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveLanguagesQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty contract when the tree is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract> Transform(NodeBase<GetActiveLanguagesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetActiveLanguagesQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Value and OriginalValue are both set from the contract, so the loaded Code starts out
        /// unchanged.
        /// </summary>
        public static GetActiveLanguagesQueryResultSetModel Transform(GetActiveLanguagesQueryResultSetModel model, GetActiveLanguagesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveLanguagesQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
				model.Code.Value = ((GetActiveLanguagesQueryResultSetDataContractGenerated)dc).Code;
				model.Code.OriginalValue = model.Code.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges by InternalUID like the other list overloads. The paging flag and the in-place
        /// updates apply only when dcs is non-empty.
        /// </summary>
        public static NodeBase<GetActiveLanguagesQueryResultSetModelValueNode> Transform(NodeBase<GetActiveLanguagesQueryResultSetModelValueNode> list, CustomListDataContract<GetActiveLanguagesQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveLanguagesQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Duplicate InternalUIDs among the existing children make ToDictionary throw
                // before any contract is processed.
                var childNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetActiveLanguagesQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!childNodes.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((GetActiveLanguagesQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetActiveLanguagesQueryResultSetModelValueNode(model));
                        childNodes.Add(dc.InternalUID, model);
                        continue;
                    }
                    Transform(childNodes[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion

        #region HorizontalLanguageIndexedSearchQueryResultSetModel
        /// <summary>
        /// Each of the five wrapped fields is copied only when it is non-null and has a value, so
        /// an unset field keeps the contract's default.
        /// </summary>
        public static HorizontalLanguageIndexedSearchQueryResultSetDataContract Transform(HorizontalLanguageIndexedSearchQueryResultSetModel model)
        {
            HorizontalLanguageIndexedSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new HorizontalLanguageIndexedSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = (long)model.Id.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    // The state value reaches the contract's BaseStateDataContract through an
                    // explicit cast.
                    dc.State = (BaseStateDataContract)model.State.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// This region offers no merge overload of its own. The flattening keeps child order and
        /// returns null for a null or childless tree.
        /// </summary>
        public static CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> Transform(NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<HorizontalLanguageIndexedSearchQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Overwrites all five fields on an existing or new model and resets each OriginalValue,
        /// which discards the record of any earlier edits to those fields.
        /// </summary>
        public static HorizontalLanguageIndexedSearchQueryResultSetModel Transform(HorizontalLanguageIndexedSearchQueryResultSetModel model, HorizontalLanguageIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new HorizontalLanguageIndexedSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
				model.Id.Value = ((HorizontalLanguageIndexedSearchQueryResultSetDataContractGenerated)dc).Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = ((HorizontalLanguageIndexedSearchQueryResultSetDataContractGenerated)dc).Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Code.Value = ((HorizontalLanguageIndexedSearchQueryResultSetDataContractGenerated)dc).Code;
				model.Code.OriginalValue = model.Code.Value;
				model.Description.Value = ((HorizontalLanguageIndexedSearchQueryResultSetDataContractGenerated)dc).Description;
				model.Description.OriginalValue = model.Description.Value;
				// State is read from the Generated contract into the model's State wrapper,
				// alongside the other four fields.
				model.State.Value = ((HorizontalLanguageIndexedSearchQueryResultSetDataContractGenerated)dc).State;
				model.State.OriginalValue = model.State.Value;
            }
            return model;
        }
        #endregion
    }
}
