/*
 * Converts counter-type-mapping service contracts into view models held in a tree node, and
 * content-item view models into service contracts. For contracts coming in, each paged batch is
 * merged into a node keyed by InternalUID: unseen ids become new child nodes, and known ids are
 * overwritten in place through the single-item overloads. For content items going out, there are
 * plain, create and update shapes, and each copies only the model properties that exist and carry
 * a value. The list forms of these map each child node's value in order. Null or empty input
 * returns null on the outgoing side and leaves the node unchanged on the incoming side.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Merges a batch of create contracts into the node and returns it. If dcs is null or has
        /// no entries, list is returned as passed, which may be null.
        /// </summary>
        public static NodeBase<CounterTypeMappingModelValueNode> Transform(NodeBase<CounterTypeMappingModelValueNode> list, CustomListDataContract<CounterTypeMappingCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CounterTypeMappingModelValueNode>();
                // The flag is reset on every non-empty merge, so it reflects only the latest
                // batch's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID. If two existing children share an
                // id, ToDictionary throws an ArgumentException.
                var _hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!_hash.ContainsKey(item.InternalUID))
                    {
                        // A null target makes the single-item overload build a fresh model from
                        // the contract.
                        var mdl = CommonModelsAdapter.Transform(null, item);
                        list.AddChildNode(new CounterTypeMappingModelValueNode(mdl));
                        // Registering the new model here means a repeated id later in the same
                        // batch updates it instead of adding a second node. For example, items A,
                        // B, A yield two child nodes, and A holds the values of the last A.
                        _hash.Add(item.InternalUID, mdl);
                    }
                    else
                    {
                        // The return value is ignored. This relies on the single-item overload
                        // writing into the model it is given when that model is not null.
                        CommonModelsAdapter.Transform(_hash[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Copies every field of the update contract onto the model, creating one if model is null.
        /// Each OriginalValue is set equal to its Value, so the loaded state counts as unchanged. A
        /// null dc returns the model untouched.
        /// </summary>
        public static CounterTypeMappingModel Transform(CounterTypeMappingModel model, CounterTypeMappingUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CounterTypeMappingModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CounterType.Value = dc.CounterType;
                model.CounterType.OriginalValue = model.CounterType.Value;
                model.CounterObjectType.Value = dc.CounterObjectType;
                model.CounterObjectType.OriginalValue = model.CounterObjectType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the create-contract version, but known ids are refreshed through the
        /// update-contract overload above. That overload also resets OriginalValue, so edits held
        /// in the model are replaced by the service values.
        /// </summary>
        public static NodeBase<CounterTypeMappingModelValueNode> Transform(NodeBase<CounterTypeMappingModelValueNode> list, CustomListDataContract<CounterTypeMappingUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CounterTypeMappingModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var _hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!_hash.ContainsKey(item.InternalUID))
                    {
                        var mdl = CommonModelsAdapter.Transform(null, item);
                        list.AddChildNode(new CounterTypeMappingModelValueNode(mdl));
                        _hash.Add(item.InternalUID, mdl);
                    }
                    else
                    {
                        CommonModelsAdapter.Transform(_hash[item.InternalUID], item);
                    }
                }
            }
            return list;
        }


        #region ContentItem

        /// <summary>
        /// Builds a plain contract from the model, or returns null for a null model. Wrappers that
        /// are null or have no value leave the contract's own defaults in place.
        /// </summary>
        public static ContentItemDataContract Transform(ContentItemModel model)
        {
            ContentItemDataContract dc = null;
            if (model != null)
            {
                dc = new ContentItemDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
                if (model.HTMLCode != null && model.HTMLCode.HasValue)
                {
                    // HTMLCode becomes a new collection with one entry per language that
                    // GetAllValues returns. The language and text are copied pairwise.
                    dc.HTMLCode = new MultiLanguageDataContractValueCollection<String>();
                    foreach (var item in model.HTMLCode.GetAllValues())
                    {
                        dc.HTMLCode.Add(new MultiLanguageDataContractValue<String>()
                        {
                            Language = item.Language,
                            Value = item.Value
                        });
                    }
                }
                // The second .Value reads the inner value of Id's Value, and that inner value is
                // assigned to the contract's Id.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
                // Of the three single-item content-item transforms, only this one passes the
                // contract and model to ModelHelper.FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null when models is null or has no child nodes, not an empty list. Otherwise
        /// items follow ChildNodes order, and a child whose value is null adds a null entry.
        /// </summary>
        public static CustomListDataContract<ContentItemDataContract> Transform(NodeBase<ContentItemModelValueNode> models)
        {
            CustomListDataContract<ContentItemDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<ContentItemDataContract>();
                dc.Items = new CustomList<ContentItemDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dc.Items.Add(CommonModelsAdapter.Transform(item.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Same field copy as the plain transform, but without audit data or version number. The
        /// result is the shape used for creating an item.
        /// </summary>
        public static ContentItemCreateDataContract TransformToCreate(ContentItemModel model)
        {
            ContentItemCreateDataContract dc = null;
            if (model != null)
            {
                dc = new ContentItemCreateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
                if (model.HTMLCode != null && model.HTMLCode.HasValue)
                {
                    dc.HTMLCode = new MultiLanguageDataContractValueCollection<String>();
                    foreach (var item in model.HTMLCode.GetAllValues())
                    {
                        dc.HTMLCode.Add(new MultiLanguageDataContractValue<String>()
                        {
                            Language = item.Language,
                            Value = item.Value
                        });
                    }
                }
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return dc;
        }

        /// <summary>
        /// List form of TransformToCreate. It returns null for a null or childless node and keeps
        /// the child order.
        /// </summary>
        public static CustomListDataContract<ContentItemCreateDataContract> TransformToCreate(NodeBase<ContentItemModelValueNode> models)
        {
            CustomListDataContract<ContentItemCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<ContentItemCreateDataContract>();
                dc.Items = new CustomList<ContentItemCreateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dc.Items.Add(CommonModelsAdapter.TransformToCreate(item.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Same field copy as TransformToCreate, plus VersionNumber. No audit data is filled in.
        /// </summary>
        public static ContentItemUpdateDataContract TransformToUpdate(ContentItemModel model)
        {
            ContentItemUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ContentItemUpdateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
                if (model.HTMLCode != null && model.HTMLCode.HasValue)
                {
                    dc.HTMLCode = new MultiLanguageDataContractValueCollection<String>();
                    foreach (var item in model.HTMLCode.GetAllValues())
                    {
                        dc.HTMLCode.Add(new MultiLanguageDataContractValue<String>()
                        {
                            Language = item.Language,
                            Value = item.Value
                        });
                    }
                }
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dc.DefaultLanguage = model.DefaultLanguage.Value;
                // VersionNumber is copied only when its wrapper is present and has a value.
                // Otherwise the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// List form of TransformToUpdate. It has the same null-on-empty rule and ordering as the
        /// other list transforms.
        /// </summary>
        public static CustomListDataContract<ContentItemUpdateDataContract> TransformToUpdate(NodeBase<ContentItemModelValueNode> models)
        {
            CustomListDataContract<ContentItemUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<ContentItemUpdateDataContract>();
                dc.Items = new CustomList<ContentItemUpdateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dc.Items.Add(CommonModelsAdapter.TransformToUpdate(item.Value));
                }
            }
            return dc;
        }

        #endregion
    }
}
