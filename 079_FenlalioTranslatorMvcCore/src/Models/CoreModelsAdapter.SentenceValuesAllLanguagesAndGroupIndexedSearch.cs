/*
 * Converts three query result sets between MVC-side models and service data contracts: sentence
 * values across all languages, indexed sentence group search, and sentence data for the cache.
 * Each result set has a model-to-contract Transform that copies only fields that hold a value, and
 * a node-tree overload that maps every child node through it into a CustomListDataContract. A
 * contract-to-model overload creates or refreshes a model and sets each field's Value and
 * OriginalValue to the same value. The merge overload, which the first two result sets have,
 * matches incoming contracts to existing child nodes by InternalUID, so merging the same rows
 * again updates them rather than adding copies.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {








        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or has no value is skipped
        /// and keeps the contract's default. SentenceValueId and LanguageId unwrap one further
        /// Value level than the text fields.
        /// </summary>
        public static SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract Transform(SentenceGetSentenceValuesAllLanguagesQueryResultSetModel model)
        {
            SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.SentenceValueId != null && model.SentenceValueId.HasValue)
                    dc.SentenceValueId = model.SentenceValueId.Value.Value;
                if (model.SentenceValueText != null && model.SentenceValueText.HasValue)
                    dc.SentenceValueText = model.SentenceValueText.Value;
                if (model.LanguageId != null && model.LanguageId.HasValue)
                    dc.LanguageId = model.LanguageId.Value.Value;
                if (model.LanguageName != null && model.LanguageName.HasValue)
                    dc.LanguageName = model.LanguageName.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must handle null. Otherwise each child's Value is converted in order, and one contract
        /// is added per child.
        /// </summary>
        public static CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> Transform(NodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract>();
                dcs.Items = new CustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract>();

                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }

            return dcs;
        }

        /// <summary>
        /// A null dc returns the model unchanged, which may itself be null. A null model is
        /// replaced by a new one, so the result is non-null whenever dc is non-null. Each wrapper
        /// is dereferenced without a null check, so it must already exist on the model. Copying
        /// Value into OriginalValue leaves every field with the two equal after the load.
        /// </summary>
        public static SentenceGetSentenceValuesAllLanguagesQueryResultSetModel Transform(SentenceGetSentenceValuesAllLanguagesQueryResultSetModel model, SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SentenceGetSentenceValuesAllLanguagesQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.SentenceValueId.Value = dc.SentenceValueId;
                model.SentenceValueId.OriginalValue = model.SentenceValueId.Value;
                model.SentenceValueText.Value = dc.SentenceValueText;
                model.SentenceValueText.OriginalValue = model.SentenceValueText.Value;
                model.LanguageId.Value = dc.LanguageId;
                model.LanguageId.OriginalValue = model.LanguageId.Value;
                model.LanguageName.Value = dc.LanguageName;
                model.LanguageName.OriginalValue = model.LanguageName.Value;

            }
            return model;
        }

        public static NodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode> Transform(NodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode> list, CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> dcs)
        {
            // A null or empty dcs returns the list untouched, possibly null, and also leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                    list = new NodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode>();
                // Carries the service's paging flag onto the tree, so the tree can tell whether
                // further rows exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;


                // Indexes the current children by InternalUID. ToDictionary throws if two existing
                // children share a UID.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SentenceGetSentenceValuesAllLanguagesQueryResultSetModel control;
                // Example: the list holds A, and dcs holds A and B. A's model is refreshed in
                // place and B is appended as a new node. Adding each new model to existingModels
                // means a UID repeated later in the same dcs refreshes that node instead of adding
                // a second one.
                foreach (var dc in dcs.Items)
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        control = Transform(null, dc);
                        list.AddChildNode(new SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode(control));
                        existingModels.Add(control.InternalUID, control);
                    }
                    else
                        Transform(existingModels[dc.InternalUID], dc);

            }
            return list;
        }







        /// <summary>
        /// Same copying rules as the sentence-value conversion. Id and GroupType unwrap a further
        /// Value level, and Code is copied directly from its wrapper.
        /// </summary>
        public static SentenceGroupIndexedSearchQueryResultSetDataContract Transform(SentenceGroupIndexedSearchQueryResultSetModel model)
        {
            SentenceGroupIndexedSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new SentenceGroupIndexedSearchQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;
                if (model.GroupType != null && model.GroupType.HasValue)
                    dc.GroupType = model.GroupType.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless node. Otherwise it produces one contract per child,
        /// in order.
        /// </summary>
        public static CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> Transform(NodeBase<SentenceGroupIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<SentenceGroupIndexedSearchQueryResultSetDataContract>();

                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Creates the model when it is null and returns it unchanged when dc is null. Id, Code and
        /// GroupType end with Value and OriginalValue equal. The wrappers must already be non-null.
        /// </summary>
        public static SentenceGroupIndexedSearchQueryResultSetModel Transform(SentenceGroupIndexedSearchQueryResultSetModel model, SentenceGroupIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SentenceGroupIndexedSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.GroupType.Value = dc.GroupType;
                model.GroupType.OriginalValue = model.GroupType.Value;

            }
            return model;
        }

        /// <summary>
        /// Merges a page of group search rows into the tree by InternalUID. New UIDs are appended
        /// as nodes, and known ones are refreshed in place. A null or empty dcs leaves the list and
        /// its paging flag as they were.
        /// </summary>
        public static NodeBase<SentenceGroupIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<SentenceGroupIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                    list = new NodeBase<SentenceGroupIndexedSearchQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;


                // Throws if two existing children carry the same InternalUID.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SentenceGroupIndexedSearchQueryResultSetModel control;
                foreach (var dc in dcs.Items)
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        control = Transform(null, dc);
                        list.AddChildNode(new SentenceGroupIndexedSearchQueryResultSetModelValueNode(control));
                        existingModels.Add(control.InternalUID, control);
                    }
                    else
                        Transform(existingModels[dc.InternalUID], dc);

            }
            return list;
        }







        /// <summary>
        /// Copies Code as is. Id, SentenceType and FallBackSentence unwrap a further Value level.
        /// Any field without a value keeps the contract default, and a null model yields null.
        /// </summary>
        public static GetSentenceDataForCacheQueryResultSetDataContract Transform(GetSentenceDataForCacheQueryResultSetModel model)
        {
            GetSentenceDataForCacheQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetSentenceDataForCacheQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.SentenceType != null && model.SentenceType.HasValue)
                    dc.SentenceType = model.SentenceType.Value.Value;
                if (model.FallBackSentence != null && model.FallBackSentence.HasValue)
                    dc.FallBackSentence = model.FallBackSentence.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no child nodes. Otherwise one
        /// contract is added per child, in order.
        /// </summary>
        public static CustomListDataContract<GetSentenceDataForCacheQueryResultSetDataContract> Transform(NodeBase<GetSentenceDataForCacheQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetSentenceDataForCacheQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetSentenceDataForCacheQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetSentenceDataForCacheQueryResultSetDataContract>();

                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }

            return dcs;
        }

        /// <summary>
        /// The only conversion from contracts into cache-data models, because this result set has
        /// no tree-merging overload. It creates the model when it is null, or returns it unchanged
        /// for a null dc. It sets Value and OriginalValue together for all four fields, whose
        /// wrappers must already exist.
        /// </summary>
        public static GetSentenceDataForCacheQueryResultSetModel Transform(GetSentenceDataForCacheQueryResultSetModel model, GetSentenceDataForCacheQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetSentenceDataForCacheQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.SentenceType.Value = dc.SentenceType;
                model.SentenceType.OriginalValue = model.SentenceType.Value;
                model.FallBackSentence.Value = dc.FallBackSentence;
                model.FallBackSentence.OriginalValue = model.FallBackSentence.Value;

            }
            return model;
        }

    }
}
