/*
 * Converts between service data contracts and tree-model objects for BOM descriptors and order-by
 * clauses. Incoming BOM descriptor update contracts are copied into models. Each field's
 * OriginalValue is set to match its new Value, and the list overload merges contracts into an
 * existing node tree by InternalUID. Outgoing order-by-clause models are flattened into plain,
 * create or update contracts, copying only fields that hold a value. The list overloads feed each
 * child node through the matching single-item method in child order, so the three contract
 * variants differ only in the single-item methods.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

    public static partial class QuerybuilderModelsAdapter {
        /// <summary>
        /// Fills the given model in place and returns it. When dc is null the model comes back
        /// untouched, even if it is null; otherwise a null model is replaced by a new one. Each
        /// scalar field gets its Value and then its OriginalValue from that Value, so after loading
        /// the two match.
        /// </summary>
        public static BomDescriptorModel Transform(BomDescriptorModel model, BomDescriptorUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new BomDescriptorModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                // DefaultColumns is replaced only when the contract has at least one item. A null
                // or empty contract list leaves the model's existing value as it was. Each string
                // becomes one StringValueNode, added in contract order.
                if (dc.DefaultColumns != null && dc.DefaultColumns.Count > 0) {
                    model.DefaultColumns.Value = new NodeBase<StringValueNode>();
                    model.DefaultColumns.OriginalValue = model.DefaultColumns.Value;
                    foreach (var item in dc.DefaultColumns.Items) {
                        model.DefaultColumns.Value.AddChildNode(new StringValueNode(item));
                    }
                }
                model.Alias.Value = dc.Alias;
                model.Alias.OriginalValue = model.Alias.Value;
                // The nested collections go through the list overloads of Transform, which merge
                // into the current value. A null contract collection is skipped so the existing
                // nodes survive.
                if (dc.Attributes != null) {
                    model.Attributes.Value = Transform(model.Attributes.Value, dc.Attributes);
                    model.Attributes.OriginalValue = model.Attributes.Value;
                }
                if (dc.AttributesWithoutAssociations != null) {
                    model.AttributesWithoutAssociations.Value = Transform(model.AttributesWithoutAssociations.Value, dc.AttributesWithoutAssociations);
                    model.AttributesWithoutAssociations.OriginalValue = model.AttributesWithoutAssociations.Value;
                }
                if (dc.Lovs != null) {
                    model.Lovs.Value = Transform(model.Lovs.Value, dc.Lovs);
                    model.Lovs.OriginalValue = model.Lovs.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges contracts into the node list keyed by InternalUID and returns the same list. A
        /// null or empty dcs returns list as given, including null. Nodes are only added or
        /// updated, never removed. For example, a list holding A and B merged with contracts B and
        /// C updates B in place, appends C and keeps A.
        /// </summary>
        public static NodeBase<BomDescriptorModelValueNode> Transform(NodeBase<BomDescriptorModelValueNode> list, CustomListDataContract<BomDescriptorUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<BomDescriptorModelValueNode>();
                }
                // Overwritten from the contract on every non-empty merge, so it reflects the
                // latest page received.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the existing children. ToDictionary throws if two existing children
                // share an InternalUID.
                Dictionary<Guid, BomDescriptorModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    // New models are also added to the dictionary. A uid repeated later in the
                    // same dcs then updates the node just added instead of appending a second one.
                    if (!models.ContainsKey(dc.InternalUID)) {
                        var res = Transform((BomDescriptorModel)null, dc);
                        list.AddChildNode(new BomDescriptorModelValueNode(res));
                        models.Add(dc.InternalUID, res);
                    } else {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        ///<summary>Transforms an OrderByClauseModel object to an OrderByClauseDataContract object</summary>
        public static OrderByClauseDataContract Transform(OrderByClauseModel model) {
            OrderByClauseDataContract res = null;
            if (model != null) {
                res = new OrderByClauseDataContract();
                if (model != null) {
                    res.InternalUID = model.InternalUID;
                }
                if (model.Alias != null && model.Alias.HasValue) {
                    res.Alias = model.Alias.Value;
                }
                if (model.Direction != null && model.Direction.HasValue) {
                    res.Direction = model.Direction.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    res.Id = model.Id.Value.Value;
                }
                if (model.CustomQueryOrderById != null && model.CustomQueryOrderById.HasValue) {
                    res.CustomQueryOrderById = model.CustomQueryOrderById.Value.Value;
                }
                // Of the three single-item variants here, only this plain contract receives audit
                // data, filled by ModelHelper from the model.
                ModelHelper.FillAuditData(res, model);
            }
            return res;
        }
        ///<summary>Transforms a NodeBase<OrderByClauseModelValueNode> object to a CustomListDataContract<OrderByClauseDataContract> object</summary>
        public static CustomListDataContract<OrderByClauseDataContract> Transform(NodeBase<OrderByClauseModelValueNode> models) {
            CustomListDataContract<OrderByClauseDataContract> res = null;
            if (models != null && models.HasChildNodes) {
                res = new CustomListDataContract<OrderByClauseDataContract>();
                res.Items = new CustomList<OrderByClauseDataContract>();
                foreach (OrderByClauseModelValueNode mVal in models.ChildNodes) {
                    res.Items.Add(Transform(mVal.Value));
                }
            }
            return res;
        }
        ///<summary>Transforms an OrderByClauseModel object to an OrderByClauseCreateDataContract object</summary>
        public static OrderByClauseCreateDataContract TransformToCreate(OrderByClauseModel model) {
            OrderByClauseCreateDataContract res = null;
            if (model != null) {
                res = new OrderByClauseCreateDataContract();
                if (model != null) {
                    res.InternalUID = model.InternalUID;
                }
                if (model.Alias != null && model.Alias.HasValue) {
                    res.Alias = model.Alias.Value;
                }
                if (model.Direction != null && model.Direction.HasValue) {
                    res.Direction = model.Direction.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    res.Id = model.Id.Value.Value;
                }
                if (model.CustomQueryOrderById != null && model.CustomQueryOrderById.HasValue) {
                    res.CustomQueryOrderById = model.CustomQueryOrderById.Value.Value;
                }
            }
            return res;
        }
        ///<summary>Transforms a NodeBase<OrderByClauseModelValueNode> object to a CustomListDataContract<OrderByClauseCreateDataContract> object</summary>
        public static CustomListDataContract<OrderByClauseCreateDataContract> TransformToCreate(NodeBase<OrderByClauseModelValueNode> models) {
            CustomListDataContract<OrderByClauseCreateDataContract> res = null;
            if (models != null && models.HasChildNodes) {
                res = new CustomListDataContract<OrderByClauseCreateDataContract>();
                res.Items = new CustomList<OrderByClauseCreateDataContract>();
                foreach (OrderByClauseModelValueNode mVal in models.ChildNodes) {
                    res.Items.Add(TransformToCreate(mVal.Value));
                }
            }
            return res;
        }
        ///<summary>Transforms an OrderByClauseModel object to an OrderByClauseUpdateDataContract object</summary>
        public static OrderByClauseUpdateDataContract TransformToUpdate(OrderByClauseModel model) {
            OrderByClauseUpdateDataContract res = null;
            if (model != null) {
                res = new OrderByClauseUpdateDataContract();
                if (model != null) {
                    res.InternalUID = model.InternalUID;
                }
                if (model.Alias != null && model.Alias.HasValue) {
                    res.Alias = model.Alias.Value;
                }
                if (model.Direction != null && model.Direction.HasValue) {
                    res.Direction = model.Direction.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    res.Id = model.Id.Value.Value;
                }
                if (model.CustomQueryOrderById != null && model.CustomQueryOrderById.HasValue) {
                    res.CustomQueryOrderById = model.CustomQueryOrderById.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) {
                    res.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return res;
        }
        ///<summary>Transforms a NodeBase<OrderByClauseModelValueNode> object to a CustomListDataContract<OrderByClauseUpdateDataContract> object</summary>
        public static CustomListDataContract<OrderByClauseUpdateDataContract> TransformToUpdate(NodeBase<OrderByClauseModelValueNode> models) {
            CustomListDataContract<OrderByClauseUpdateDataContract> res = null;
            if (models != null && models.HasChildNodes) {
                res = new CustomListDataContract<OrderByClauseUpdateDataContract>();
                res.Items = new CustomList<OrderByClauseUpdateDataContract>();
                foreach (OrderByClauseModelValueNode mVal in models.ChildNodes) {
                    res.Items.Add(TransformToUpdate(mVal.Value));
                }
            }
            return res;
        }
    }
}
