/*
 * Converts menu configuration elements between the MVC model tree and service data contracts.
 * Outbound, TransformToUpdate turns a model, or the child nodes of a tree, into update contracts
 * and copies only the fields whose wrappers hold a value. Inbound, the Transform overloads fill a
 * model from a read or create contract. They then merge a list of contracts into a NodeBase tree
 * by InternalUID, updating nodes that match and appending new ones. Each field written inbound
 * gets its OriginalValue set to the same value, so the filled model starts with its current values
 * as its baseline.
 */
#region

using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {

    public static partial class AppProfilesModelsAdapter {

        #region MenuConfigurationElementList
        #region Update
        /// <summary>
        /// Returns null for a null model. Fields whose wrapper is null or empty keep the contract's
        /// defaults, so only set values travel. For example, a model with only Order set yields a
        /// contract with InternalUID and Order filled.
        /// </summary>
        public static MenuConfigurationElementUpdateDataContract TransformToUpdate(MenuConfigurationElementModel model) {
            MenuConfigurationElementUpdateDataContract dc = null;
            if (model != null) {
                dc = new MenuConfigurationElementUpdateDataContract();

                if (model != null) {
                    dc.InternalUID= model.InternalUID;
                }
                if (model.MenuItemId != null && model.MenuItemId.HasValue) {
                    dc.MenuItemId = model.MenuItemId.Value.Value;
                }
                if (model.ChildElements != null) {
                    // Child elements go through TransformToCUDList, a different conversion from
                    // the one this method performs.
                    dc.ChildElements = TransformToCUDList(model.ChildElements);
                }
                if (model.Order != null && model.Order.HasValue) {
                    dc.Order = model.Order.Value.Value;
                }
                if (model.IsVisible != null && model.IsVisible.HasValue) {
                    dc.IsVisible = model.IsVisible.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ParentElementId != null && model.ParentElementId.HasValue) {
                    // Here the wrapper's Value is assigned directly, without unwrapping a second
                    // level as the other fields do.
                    dc.ParentElementId = model.ParentElementId.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
        #endregion

        #region Update
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Only the
        /// direct child nodes are converted, in their order. Each node's nested elements travel
        /// through its model's ChildElements.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationElementUpdateDataContract> TransformToUpdate(NodeBase<MenuConfigurationElementModelValueNode> models) {
            CustomListDataContract<MenuConfigurationElementUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<MenuConfigurationElementUpdateDataContract>();
                dcs.Items = new Collections.CustomList<MenuConfigurationElementUpdateDataContract>();
                foreach (MenuConfigurationElementModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region To Model
        /// <summary>
        /// Reuses the given model, or creates one when it is null. A null contract returns the
        /// model untouched.
        /// </summary>
        public static MenuConfigurationElementModel Transform(MenuConfigurationElementModel model, MenuConfigurationElementDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new MenuConfigurationElementModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.MenuItemId.Value = dc.MenuItemId;
                model.MenuItemId.OriginalValue = model.MenuItemId.Value;
                // When the contract carries no children, the model's existing children are kept as
                // they are. Otherwise they are merged by InternalUID through the list overload.
                if (dc.ChildElements != null) {
                    model.ChildElements.Value = Transform(model.ChildElements.Value, dc.ChildElements);
                    model.ChildElements.OriginalValue = model.ChildElements.Value;
                }
                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value;
                model.IsVisible.Value = dc.IsVisible;
                model.IsVisible.OriginalValue = model.IsVisible.Value;
                // A missing parent id leaves the model's current parent id in place instead of
                // clearing it.
                if (dc.ParentElementId.HasValue) {
                    model.ParentElementId.Value = dc.ParentElementId;
                    model.ParentElementId.OriginalValue = model.ParentElementId.Value;
                }
                // Audit data is filled only for read contracts; the Create overload skips this
                // step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges rather than replaces, so nodes already in the list whose InternalUID is absent
        /// from the contracts stay. A null or empty contract list returns the input list unchanged,
        /// even when that list is null.
        /// </summary>
        public static NodeBase<MenuConfigurationElementModelValueNode> Transform(NodeBase<MenuConfigurationElementModelValueNode> list, CustomListDataContract<MenuConfigurationElementDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new MvcLib.TreeModel.NodeBase<MenuConfigurationElementModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Building the index throws if the existing list already holds two nodes with the
                // same InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (MenuConfigurationElementDataContract dc in dcs.Items) {
                    if (!dic.ContainsKey(dc.InternalUID)) {
                        var child = Transform(null, dc);
                        list.AddChildNode(new MenuConfigurationElementModelValueNode(child));
                        // Adding the new model to the index makes a repeated InternalUID later in
                        // the same batch update this node instead of appending a second one. For
                        // example, contracts A, B, A give two nodes, and the first node ends up
                        // with the second A's values.
                        dic.Add(dc.InternalUID, child);
                    } else {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region To Model
        #region Create
        /// <summary>
        /// Same mapping as the read overload, minus the audit data.
        /// </summary>
        public static MenuConfigurationElementModel Transform(MenuConfigurationElementModel model, MenuConfigurationElementCreateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new MenuConfigurationElementModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.MenuItemId.Value = dc.MenuItemId;
                model.MenuItemId.OriginalValue = model.MenuItemId.Value;
                if (dc.ChildElements != null) {
                    model.ChildElements.Value = Transform(model.ChildElements.Value, dc.ChildElements);
                    model.ChildElements.OriginalValue = model.ChildElements.Value;
                }
                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value;
                model.IsVisible.Value = dc.IsVisible;
                model.IsVisible.OriginalValue = model.IsVisible.Value;
                if (dc.ParentElementId.HasValue) {
                    model.ParentElementId.Value = dc.ParentElementId;
                    model.ParentElementId.OriginalValue = model.ParentElementId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read list overload, applied to create contracts.
        /// </summary>
        public static NodeBase<MenuConfigurationElementModelValueNode> Transform(NodeBase<MenuConfigurationElementModelValueNode> list, CustomListDataContract<MenuConfigurationElementCreateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new MvcLib.TreeModel.NodeBase<MenuConfigurationElementModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (MenuConfigurationElementCreateDataContract dc in dcs.Items) {
                    if (!dic.ContainsKey(dc.InternalUID)) {
                        var child = Transform(null, dc);
                        list.AddChildNode(new MenuConfigurationElementModelValueNode(child));
                        dic.Add(dc.InternalUID, child);
                    } else {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        #endregion
        #endregion
    }
}
