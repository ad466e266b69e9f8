/*
 * Converts menu item parameter view models into create and update service contracts, turns create,
 * update and read contracts back into models, and converts company-code query result models into
 * contracts. Model-to-contract methods copy only the fields whose wrapper holds a value.
 * Contract-to-model methods set each wrapper's Value and then its OriginalValue to the same value.
 * The list overloads walk a NodeBase's child nodes, or merge a contract list into one by
 * InternalUID, and hand each item to the matching single-item overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Feature Data Transformation methods.
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is copied unconditionally, while Key, Value,
        /// UseCurrentContextUrl and Id are copied only when the wrapper exists and reports
        /// HasValue, so unset fields keep the contract's defaults. Id and UseCurrentContextUrl are
        /// read one level deeper (Value.Value) than Key and Value.
        /// </summary>
        public static MenuItemParameterCreateDataContract TransformToCreate(MenuItemParameterModel model)
        {
            MenuItemParameterCreateDataContract res = null;

            if (model != null)
            {
                res = new MenuItemParameterCreateDataContract();

                if (model != null)
                    res.InternalUID = model.InternalUID;
                if (model.Key != null && model.Key.HasValue)
                    res.Key = model.Key.Value;
                if (model.Value != null && model.Value.HasValue)
                    res.Value = model.Value.Value;
                if (model.UseCurrentContextUrl != null && model.UseCurrentContextUrl.HasValue)
                    res.UseCurrentContextUrl = model.UseCurrentContextUrl.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    res.Id = model.Id.Value.Value;
            }

            return res;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. Each
        /// child's Value goes through the single-item TransformToCreate, so a child whose Value is
        /// null adds a null entry.
        /// </summary>
        public static CustomListDataContract<MenuItemParameterCreateDataContract> TransformToCreate(NodeBase<MenuItemParameterModelValueNode> models)
        {
            CustomListDataContract<MenuItemParameterCreateDataContract> res = null;

            if (models != null && models.HasChildNodes)
            {
                res = new CustomListDataContract<MenuItemParameterCreateDataContract>();
                res.Items = new CustomList<MenuItemParameterCreateDataContract>();

                foreach (MenuItemParameterModelValueNode item in models.ChildNodes)
                {
                    res.Items.Add(TransformToCreate(item.Value));
                }
            }

            return res;
        }
        /// <summary>
        /// Follows the same copy-if-HasValue rule as the create conversion, and additionally
        /// carries VersionNumber, which only the update contract has here.
        /// </summary>
        public static MenuItemParameterUpdateDataContract TransformToUpdate(MenuItemParameterModel model)
        {
            MenuItemParameterUpdateDataContract res = null;

            if (model != null)
            {
                res = new MenuItemParameterUpdateDataContract();

                if (model != null)
                    res.InternalUID = model.InternalUID;
                if (model.Key != null && model.Key.HasValue)
                    res.Key = model.Key.Value;
                if (model.Value != null && model.Value.HasValue)
                    res.Value = model.Value.Value;
                if (model.UseCurrentContextUrl != null && model.UseCurrentContextUrl.HasValue)
                    res.UseCurrentContextUrl = model.UseCurrentContextUrl.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    res.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    res.VersionNumber = model.VersionNumber.Value.Value;
            }

            return res;
        }

        /// <summary>
        /// Returns null for a missing or childless node; otherwise it yields one update contract
        /// per child, in child order.
        /// </summary>
        public static CustomListDataContract<MenuItemParameterUpdateDataContract> TransformToUpdate(NodeBase<MenuItemParameterModelValueNode> models)
        {
            CustomListDataContract<MenuItemParameterUpdateDataContract> res = null;

            if (models != null && models.HasChildNodes)
            {
                res = new CustomListDataContract<MenuItemParameterUpdateDataContract>();
                res.Items = new CustomList<MenuItemParameterUpdateDataContract>();

                foreach (MenuItemParameterModelValueNode item in models.ChildNodes)
                {
                    res.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return res;
        }
        /// <summary>
        /// When dc is null, the model passed in is returned untouched, and that may be null. The
        /// method relies on the model's Id, Key, Value and UseCurrentContextUrl wrappers being
        /// non-null, including on a freshly constructed model.
        /// </summary>
        public static MenuItemParameterModel Transform(MenuItemParameterModel model, MenuItemParameterDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MenuItemParameterModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value just after assignment, so each field
                // starts with matching current and original values.
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                model.UseCurrentContextUrl.Value = dc.UseCurrentContextUrl;
                model.UseCurrentContextUrl.OriginalValue = model.UseCurrentContextUrl.Value;

                // Only this read-contract overload fills audit data; the create and update
                // overloads never call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the node instead of rebuilding it. For example, if the node holds
        /// A and the contracts are A and B, A's model is refreshed in place and B is appended as a
        /// new child.
        /// </summary>
        public static NodeBase<MenuItemParameterModelValueNode> Transform(NodeBase<MenuItemParameterModelValueNode> list, CustomListDataContract<MenuItemParameterDataContract> dcs)
        {
            // A null or empty contract list returns list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MenuItemParameterModelValueNode>();

                // The paging flag is overwritten from the incoming batch, whatever the node held
                // before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from existing children; ToDictionary throws if two existing
                // children share an InternalUID.
                Dictionary<Guid, MenuItemParameterModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MenuItemParameterModel model;
                foreach (MenuItemParameterDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MenuItemParameterModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates that model instead of appending a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Same mapping as the read-contract overload but without audit data; a null dc returns the
        /// given model.
        /// </summary>
        public static MenuItemParameterModel Transform(MenuItemParameterModel model, MenuItemParameterCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MenuItemParameterModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                model.UseCurrentContextUrl.Value = dc.UseCurrentContextUrl;
                model.UseCurrentContextUrl.OriginalValue = model.UseCurrentContextUrl.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload: matching InternalUIDs are updated in
        /// place, others appended, and repeats within the batch collapse onto one node.
        /// </summary>
        public static NodeBase<MenuItemParameterModelValueNode> Transform(NodeBase<MenuItemParameterModelValueNode> list, CustomListDataContract<MenuItemParameterCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MenuItemParameterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MenuItemParameterModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MenuItemParameterModel model;
                foreach (MenuItemParameterCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MenuItemParameterModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Like the create overload, plus VersionNumber. A null dc leaves the model as passed.
        /// </summary>
        public static MenuItemParameterModel Transform(MenuItemParameterModel model, MenuItemParameterUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MenuItemParameterModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                model.UseCurrentContextUrl.Value = dc.UseCurrentContextUrl;
                model.UseCurrentContextUrl.OriginalValue = model.UseCurrentContextUrl.Value;
                // VersionNumber gets the same Value-then-OriginalValue pairing as the other
                // fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges update contracts by InternalUID; HasMoreChildNodes comes from the contract list,
        /// and an empty or null list returns list unchanged.
        /// </summary>
        public static NodeBase<MenuItemParameterModelValueNode> Transform(NodeBase<MenuItemParameterModelValueNode> list, CustomListDataContract<MenuItemParameterUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MenuItemParameterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MenuItemParameterModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                MenuItemParameterModel model;
                foreach (MenuItemParameterUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MenuItemParameterModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Although named Transform, this goes from model to contract. It returns null for a null
        /// model; CompanyCode is copied only when its wrapper exists and HasValue.
        /// </summary>
        public static GetCompanyCodesByResourceNameQueryResultSetDataContract Transform(GetCompanyCodesByResourceNameQueryResultSetModel model)
        {
            GetCompanyCodesByResourceNameQueryResultSetDataContract res = null;

            if (model != null)
            {
                res = new GetCompanyCodesByResourceNameQueryResultSetDataContract();

                if (model != null)
                    res.InternalUID = model.InternalUID;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    res.CompanyCode = model.CompanyCode.Value;
            }

            return res;
        }

        /// <summary>
        /// Returns null for a missing or childless node; otherwise it yields one contract per
        /// child, converted by the single-item Transform above.
        /// </summary>
        public static CustomListDataContract<GetCompanyCodesByResourceNameQueryResultSetDataContract> Transform(NodeBase<GetCompanyCodesByResourceNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyCodesByResourceNameQueryResultSetDataContract> res = null;

            if (models != null && models.HasChildNodes)
            {
                res = new CustomListDataContract<GetCompanyCodesByResourceNameQueryResultSetDataContract>();
                res.Items = new CustomList<GetCompanyCodesByResourceNameQueryResultSetDataContract>();

                foreach (GetCompanyCodesByResourceNameQueryResultSetModelValueNode item in models.ChildNodes)
                {
                    res.Items.Add(Transform(item.Value));
                }
            }

            return res;
        }
    }
}
