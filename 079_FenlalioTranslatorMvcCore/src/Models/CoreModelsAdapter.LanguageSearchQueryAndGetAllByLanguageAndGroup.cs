/*
 * Converts between MVC view models and service data contracts for three kinds of data: the
 * language search query parameters, the sentence-by-language-and-group result set, and the
 * sentence-data-for-cache result set. Model-to-contract overloads copy only the wrappers that hold
 * a value, and list overloads convert each child node of a tree in order. Contract-to-model
 * overloads fill a given or new model and set each copied field's OriginalValue equal to its
 * Value. Merge overloads match contract items to existing tree nodes by InternalUID, update
 * matches in place and append new nodes, so further batches can be folded into the same tree.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Merges dcs into list by InternalUID. If dcs is null or empty, list is returned as given,
        /// so a null list stays null. Example: list holds nodes A and B and dcs holds B and C. B's
        /// model is refilled in place, C is appended as a new node, and the result holds A, B and
        /// C.
        /// </summary>
        public static NodeBase<GetSentenceDataForCacheQueryResultSetModelValueNode> Transform(NodeBase<GetSentenceDataForCacheQueryResultSetModelValueNode> list, CustomListDataContract<GetSentenceDataForCacheQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count>0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetSentenceDataForCacheQueryResultSetModelValueNode>();
                }
                // This is overwritten by each merged batch, so the flag reflects only the most
                // recent dcs.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the nodes list already holds. ToDictionary throws if two
                // of those nodes share an InternalUID.
                var d = list.ToDictionary(o => o.Value.InternalUID, o=>o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        var t = Transform(null, dc);
                        list.AddChildNode(new GetSentenceDataForCacheQueryResultSetModelValueNode(t));
                        // Recording the new model means a later item in the same batch with the
                        // same InternalUID updates this model instead of adding a second node.
                        d.Add(dc.InternalUID, t);
                    }
                    else
                    {
                        // The existing model is passed in so the overload fills it rather than
                        // creating a new one. The return value is not used.
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// A null model yields null. A field whose wrapper is null or has no value is not assigned,
        /// so the contract keeps that property's default.
        /// </summary>
        public static LanguageSearchQueryQueryParametersDataContract Transform(LanguageSearchQueryQueryParametersModel model)
        {
            LanguageSearchQueryQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new LanguageSearchQueryQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.QuickSearch != null && model.QuickSearch.HasValue)
                {
                    dc.QuickSearch = model.QuickSearch.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // The value is unwrapped twice: first the wrapper's Value, then that value's
                    // own Value.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }

            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes.
        /// Otherwise it adds one contract per child node, in tree order. A child whose Value is
        /// null contributes a null entry.
        /// </summary>
        public static CustomListDataContract<LanguageSearchQueryQueryParametersDataContract> Transform(NodeBase<LanguageSearchQueryQueryParametersModelValueNode> models)
        {
            CustomListDataContract<LanguageSearchQueryQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<LanguageSearchQueryQueryParametersDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<LanguageSearchQueryQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// A null dc returns model unchanged, which may be null. Only the non-null contract fields
        /// are copied. When an existing model is reused, the other fields keep their earlier values
        /// and are not cleared.
        /// </summary>
        public static LanguageSearchQueryQueryParametersModel Transform(LanguageSearchQueryQueryParametersModel model, LanguageSearchQueryQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LanguageSearchQueryQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                if (dc.QuickSearch != null)
                {
                    model.QuickSearch.Value = dc.QuickSearch;
                    // Setting OriginalValue to the copied value makes the field start out matching
                    // what was loaded from the contract.
                    model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.StartIdx!=null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx!=null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Uses the same merge as the cache result set overload above. Matched models are refilled
        /// through the two-argument overload, which writes into the passed model and returns that
        /// same instance.
        /// </summary>
        public static NodeBase<LanguageSearchQueryQueryParametersModelValueNode> Transform(NodeBase<LanguageSearchQueryQueryParametersModelValueNode> list, CustomListDataContract<LanguageSearchQueryQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count>0)
            {
                if (list == null)
                {
                    list = new NodeBase<LanguageSearchQueryQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var d = list.ToDictionary(o => o.Value.InternalUID, o=>o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        var t = Transform(null, dc);
                        list.AddChildNode(new LanguageSearchQueryQueryParametersModelValueNode(t));
                        d.Add(dc.InternalUID, t);
                    }
                    else
                    {
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Follows the same null and HasValue rules as the query parameters conversion. SentenceId,
        /// SentenceType, SentenceValueId and LanguageId are each unwrapped twice.
        /// </summary>
        public static SentenceGetAllByLanguageAndGroupQueryResultSetDataContract Transform(SentenceGetAllByLanguageAndGroupQueryResultSetModel model)
        {
            SentenceGetAllByLanguageAndGroupQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new SentenceGetAllByLanguageAndGroupQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.SentenceId != null && model.SentenceId.HasValue)
                {
                    dc.SentenceId = model.SentenceId.Value.Value;
                }
                if (model.SentenceCode != null && model.SentenceCode.HasValue)
                {
                    dc.SentenceCode = model.SentenceCode.Value;
                }
                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    dc.SentenceType = model.SentenceType.Value.Value;
                }
                if (model.MasterValueText != null && model.MasterValueText.HasValue)
                {
                    dc.MasterValueText = model.MasterValueText.Value;
                }
                if (model.SentenceValueId != null && model.SentenceValueId.HasValue)
                {
                    dc.SentenceValueId = model.SentenceValueId.Value.Value;
                }
                if (model.SentenceValueText != null && model.SentenceValueText.HasValue)
                {
                    dc.SentenceValueText = model.SentenceValueText.Value;
                }
                if (model.LanguageId != null && model.LanguageId.HasValue)
                {
                    dc.LanguageId = model.LanguageId.Value.Value;
                }
                if (model.FallbackValueText != null && model.FallbackValueText.HasValue)
                {
                    dc.FallbackValueText = model.FallbackValueText.Value;
                }
            }

            return dc;
        }
        /// <summary>
        /// Returns null for a null tree or one without child nodes. Otherwise it adds one contract
        /// per child, in order.
        /// </summary>
        public static CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> Transform(NodeBase<SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// Unlike the query parameters overload, every field is copied without a null check. Null
        /// contract values therefore overwrite whatever a reused model held. Each OriginalValue is
        /// reset to the newly copied Value.
        /// </summary>
        public static SentenceGetAllByLanguageAndGroupQueryResultSetModel Transform(SentenceGetAllByLanguageAndGroupQueryResultSetModel model, SentenceGetAllByLanguageAndGroupQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SentenceGetAllByLanguageAndGroupQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.SentenceId.Value = dc.SentenceId;
                model.SentenceId.OriginalValue = model.SentenceId.Value;
                model.SentenceCode.Value = dc.SentenceCode;
                model.SentenceCode.OriginalValue = model.SentenceCode.Value;
                model.SentenceType.Value = dc.SentenceType;
                model.SentenceType.OriginalValue = model.SentenceType.Value;
                model.MasterValueText.Value = dc.MasterValueText;
                model.MasterValueText.OriginalValue = model.MasterValueText.Value;
                model.SentenceValueId.Value = dc.SentenceValueId;
                model.SentenceValueId.OriginalValue = model.SentenceValueId.Value;
                model.SentenceValueText.Value = dc.SentenceValueText;
                model.SentenceValueText.OriginalValue = model.SentenceValueText.Value;
                model.LanguageId.Value = dc.LanguageId;
                model.LanguageId.OriginalValue = model.LanguageId.Value;
                model.FallbackValueText.Value = dc.FallbackValueText;
                model.FallbackValueText.OriginalValue = model.FallbackValueText.Value;
            }

            return model;
        }
    }
}
