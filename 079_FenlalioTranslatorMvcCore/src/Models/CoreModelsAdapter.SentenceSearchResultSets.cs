/*
 * Converts between MVC-side models and service data contracts for three kinds of sentence search
 * result sets and for sentence groups. The model-to-contract overloads copy only fields whose
 * model wrapper is present and holds a value, leaving the rest at the contract's defaults. The
 * contract-to-model overloads overwrite each field and its original value. The list-merge
 * overloads key existing tree nodes by InternalUID so that a later page or refresh updates models
 * already shown instead of duplicating them. All of these overloads share the name Transform and
 * are told apart only by parameter types.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using SentenceIndexedSearchQueryResultSetDataContract = Fenlalio.Translator.Services.Contracts.Core.SentenceIndexedSearchQueryResultSetDataContract;
using SentenceSearchQueryResultSetDataContract = Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryResultSetDataContract;
using HorizontalLanguageSearchQueryResultSetDataContract = Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchQueryResultSetDataContract;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        #region HorizontalLanguageSearchQueryResultSet
        /// <summary>
        /// Merges a page of horizontal-language result contracts into a node tree, creating the
        /// tree if null. Each item is turned into a model by the single-item Transform(null, dc)
        /// overload, which is declared outside this file. If dcs is null or empty, the list is
        /// returned untouched, possibly still null, and its HasMoreChildNodes flag is left as it
        /// was.
        /// </summary>
        public static NodeBase<HorizontalLanguageSearchQueryResultSetModelValueNode> Transform(NodeBase<HorizontalLanguageSearchQueryResultSetModelValueNode> list, CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HorizontalLanguageSearchQueryResultSetModelValueNode>();

                // Carries the service's paging flag onto the tree, so the view can tell whether
                // more rows remain to be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already present by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID, so the tree must keep those keys
                // distinct.
                var dic2 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // New keys are appended and also recorded in the dictionary. If the same
                    // InternalUID appears twice in one page, say items A, A, the first adds a node
                    // and the second only updates that node's model, so exactly one node results.
                    if (!dic2.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new HorizontalLanguageSearchQueryResultSetModelValueNode(model));
                        dic2.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, so the node and any references to
                        // it stay the same object.
                        Transform(dic2[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region SentenceIndexedSearchQueryResultSet
        /// <summary>
        /// Builds a contract from a model, returning null for a null model. Id and SentenceType are
        /// read through a second .Value, so their wrappers hold nullable values. Any wrapper that
        /// is null or has no value leaves the contract field at its default.
        /// </summary>
        public static SentenceIndexedSearchQueryResultSetDataContract Transform(SentenceIndexedSearchQueryResultSetModel model)
        {
            SentenceIndexedSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new SentenceIndexedSearchQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    dc.SentenceType = model.SentenceType.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty contract list when models is null or has no children.
        /// Items keep the child order. A child whose Value is null adds a null entry, because the
        /// single-item overload returns null for it.
        /// </summary>
        public static CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> Transform(NodeBase<SentenceIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<SentenceIndexedSearchQueryResultSetDataContract>();
                foreach (SentenceIndexedSearchQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Loads a contract into a model, creating one if needed, and returns the same instance
        /// passed in when it is non-null. A null dc returns the model unchanged. The model's Id,
        /// Code and SentenceType wrappers are dereferenced without a check, so they must already
        /// exist on it.
        /// </summary>
        public static SentenceIndexedSearchQueryResultSetModel Transform(SentenceIndexedSearchQueryResultSetModel model, SentenceIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SentenceIndexedSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // OriginalValue is set to the value just written, so each field's current and
                // original values match after loading from the service.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                model.SentenceType.Value = dc.SentenceType;
                model.SentenceType.OriginalValue = model.SentenceType.Value;
            }
            return model;
        }


        /// <summary>
        /// Same merge rule as the horizontal-language overload. Here the per-item step is the
        /// indexed overload above, which resets both the value and the original value of every
        /// field on an existing model.
        /// </summary>
        public static NodeBase<SentenceIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<SentenceIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SentenceIndexedSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among existing children make ToDictionary throw. Keys
                // must therefore stay unique within one tree.
                var dic2 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // A repeated InternalUID within dcs updates the model that was added earlier
                    // in this same loop, because it is put into dic2 right after being created.
                    if (!dic2.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SentenceIndexedSearchQueryResultSetModelValueNode(model));
                        dic2.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dic2[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region SentenceSearchQueryResultSet
        /// <summary>
        /// Same field mapping as the indexed result-set overload, for the non-indexed contract
        /// type. Absent or valueless wrappers leave Id, Code and SentenceType at their contract
        /// defaults.
        /// </summary>
        public static SentenceSearchQueryResultSetDataContract Transform(SentenceSearchQueryResultSetModel model)
        {
            SentenceSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new SentenceSearchQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    dc.SentenceType = model.SentenceType.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// A null or childless tree yields null, not an empty list. Otherwise there is one entry
        /// per child, in tree order.
        /// </summary>
        public static CustomListDataContract<SentenceSearchQueryResultSetDataContract> Transform(NodeBase<SentenceSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<SentenceSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SentenceSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<SentenceSearchQueryResultSetDataContract>();
                foreach (SentenceSearchQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Overwrites InternalUID, Id, Code and SentenceType from the contract, and copies each new
        /// value into OriginalValue. A null dc leaves the model as given, including a null model.
        /// </summary>
        public static SentenceSearchQueryResultSetModel Transform(SentenceSearchQueryResultSetModel model, SentenceSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SentenceSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                model.SentenceType.Value = dc.SentenceType;
                model.SentenceType.OriginalValue = model.SentenceType.Value;
            }
            return model;
        }


        /// <summary>
        /// Merges a page of non-indexed results by InternalUID. Nodes already present are updated
        /// in place and new ones are appended. HasMoreChildNodes follows dcs.HasMoreEntities only
        /// when dcs has at least one item.
        /// </summary>
        public static NodeBase<SentenceSearchQueryResultSetModelValueNode> Transform(NodeBase<SentenceSearchQueryResultSetModelValueNode> list, CustomListDataContract<SentenceSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SentenceSearchQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUIDs, or ToDictionary throws before
                // any item is merged.
                var dic2 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dic2.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SentenceSearchQueryResultSetModelValueNode(model));
                        dic2.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dic2[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion



        /// <summary>
        /// Builds the full sentence-group contract, covering Code, Description, GroupType,
        /// CreatedFromImport and Id. Each field is copied only when its wrapper exists and has a
        /// value. Audit data is filled in by a shared helper after the field copies, and a null
        /// model yields null.
        /// </summary>
        public static SentenceGroupDataContract Transform(SentenceGroupModel model)
        {
            SentenceGroupDataContract dc = null;
            if (model != null)
            {
                dc = new SentenceGroupDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.GroupType != null && model.GroupType.HasValue)
                {
                    dc.GroupType = model.GroupType.Value.Value;
                }
                if (model.CreatedFromImport != null && model.CreatedFromImport.HasValue)
                {
                    dc.CreatedFromImport = model.CreatedFromImport.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Returns null when the tree is null or has no children. Otherwise each child's model is
        /// converted in order through the full sentence-group overload.
        /// </summary>
        public static CustomListDataContract<SentenceGroupDataContract> Transform(NodeBase<SentenceGroupModelValueNode> models)
        {
            CustomListDataContract<SentenceGroupDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SentenceGroupDataContract>();
                dcs.Items = new CustomList<SentenceGroupDataContract>();
                foreach (SentenceGroupModelValueNode childNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Builds the reduced code contract from a sentence group. Only InternalUID, Id, Code and
        /// GroupType are copied; Description, CreatedFromImport and audit data are not carried.
        /// </summary>
        public static SentenceGroupCodeDataContract TransformToCode(SentenceGroupModel model)
        {
            SentenceGroupCodeDataContract dc = null;
            if (model != null)
            {
                dc = new SentenceGroupCodeDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.GroupType != null && model.GroupType.HasValue)
                {
                    dc.GroupType = model.GroupType.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Converts each child to the reduced code contract, in tree order. As with the other list
        /// overloads, a null or childless tree gives null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<SentenceGroupCodeDataContract> TransformToCode(NodeBase<SentenceGroupModelValueNode> models)
        {
            CustomListDataContract<SentenceGroupCodeDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SentenceGroupCodeDataContract>();
                dcs.Items = new CustomList<SentenceGroupCodeDataContract>();
                foreach (SentenceGroupModelValueNode childNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCode(childNode.Value));
                }
            }
            return dcs;
        }
    }
}
