/*
 * Converts page identification and more-info data between view models and service data contracts,
 * in both directions. Inbound Transform overloads copy contract values into model fields and set
 * each field's OriginalValue to its new Value, so Value and OriginalValue match after loading.
 * Inbound list overloads merge contracts into an existing node tree by InternalUID: models already
 * in the tree are updated in place, and the rest are appended as new nodes. Outbound overloads
 * build a plain, update or create contract from a model, copying a field only when it is non-null
 * and HasValue. The outbound list versions map each child node in order and return null for a null
 * or childless tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region Transform PageIdentificationModel

        /// <summary>
        /// When dc is null, the model passed in is returned unchanged, even if it is null;
        /// otherwise a null model is replaced by a new instance. Every field is overwritten from dc
        /// without null checks, so null contract values replace existing ones.
        /// </summary>
        public static PageIdentificationModel Transform(PageIdentificationModel model, PageIdentificationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PageIdentificationModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is assigned after Value so both hold the loaded contract value;
                // swapping the two lines would record the previous value instead.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;
                
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                
                model.IsSelected.Value = dc.IsSelected;
                model.IsSelected.OriginalValue = model.IsSelected.Value;
                
                model.MetaObjectContextPageIdentificationId.Value = dc.MetaObjectContextPageIdentificationId;
                model.MetaObjectContextPageIdentificationId.OriginalValue = model.MetaObjectContextPageIdentificationId.Value;

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Returns list untouched, possibly null, when dcs is null or empty, so an empty page never
        /// creates a tree.
        /// </summary>
        public static NodeBase<PageIdentificationModelValueNode> Transform(NodeBase<PageIdentificationModelValueNode> list, CustomListDataContract<PageIdentificationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PageIdentificationModelValueNode>();
                }

                // Overwritten on every call, so the flag from the most recently merged contract
                // list wins.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the tree; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, PageIdentificationModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (PageIdentificationUpdateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        PageIdentificationModel model = Transform(null, dc);
                        list.AddChildNode(new PageIdentificationModelValueNode(model));
                        // Registering the new model here means a repeated InternalUID within the
                        // same batch updates it instead of adding a second node. Example: items A,
                        // B, A give two nodes, and the second A overwrites the first A's fields.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because a non-null model is updated in place
                        // and returned as the same instance.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion
        
        #region Transform MoreInfoModel

        /// <summary>
        /// Fields without a value are skipped, leaving the contract's defaults. Among the three
        /// MoreInfo outbound builders, only this one fills audit data, and only the update builder
        /// copies VersionNumber.
        /// </summary>
        public static MoreInfoDataContract Transform(MoreInfoModel model)
        {
            MoreInfoDataContract dc = null;

            if (model != null)
            {
                dc = new MoreInfoDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.CompatibleVersions != null)
                {
                    // The whole CompatibleVersions field object is passed, not its Value, so
                    // TransformToCUDList works from the field itself.
                    dc.CompatibleVersions = TransformToCUDList(model.CompatibleVersions);
                }

                if (model.UpgradeLink != null && model.UpgradeLink.HasValue)
                {
                    dc.UpgradeLink = model.UpgradeLink.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id.Value is itself unwrapped again with .Value after the HasValue check.
                    dc.Id = model.Id.Value.Value;
                }

                // Audit data is taken from the model after all other fields are set.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null instead of an empty list when there are no child nodes; a child whose Value
        /// is null adds a null item, since Transform returns null for a null model.
        /// </summary>
        public static CustomListDataContract<MoreInfoDataContract> Transform(NodeBase<MoreInfoModelValueNode> models)
        {
            CustomListDataContract<MoreInfoDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<MoreInfoDataContract>();
                list.Items = new CustomList<MoreInfoDataContract>();

                foreach (MoreInfoModelValueNode o in models.ChildNodes)
                {
                    list.Items.Add(Transform(o.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the plain contract, plus VersionNumber, but with no audit data.
        /// </summary>
        public static MoreInfoUpdateDataContract TransformToUpdate(MoreInfoModel model)
        {
            MoreInfoUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new MoreInfoUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.CompatibleVersions != null)
                {
                    dc.CompatibleVersions = TransformToCUDList(model.CompatibleVersions);
                }

                if (model.UpgradeLink != null && model.UpgradeLink.HasValue)
                {
                    dc.UpgradeLink = model.UpgradeLink.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is copied only when present; otherwise the contract keeps its
                    // default.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Same shape as the plain list conversion: null for an empty tree, one item per child in
        /// order.
        /// </summary>
        public static CustomListDataContract<MoreInfoUpdateDataContract> TransformToUpdate(NodeBase<MoreInfoModelValueNode> models)
        {
            CustomListDataContract<MoreInfoUpdateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<MoreInfoUpdateDataContract>();
                list.Items = new CustomList<MoreInfoUpdateDataContract>();

                foreach (MoreInfoModelValueNode o in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(o.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the plain contract, but without VersionNumber or audit data.
        /// </summary>
        public static MoreInfoCreateDataContract TransformToCreate(MoreInfoModel model)
        {
            MoreInfoCreateDataContract dc = null;

            if (model != null)
            {
                dc = new MoreInfoCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.CompatibleVersions != null)
                {
                    dc.CompatibleVersions = TransformToCUDList(model.CompatibleVersions);
                }

                if (model.UpgradeLink != null && model.UpgradeLink.HasValue)
                {
                    dc.UpgradeLink = model.UpgradeLink.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Same shape as the other list conversions, using the create builder for each child.
        /// </summary>
        public static CustomListDataContract<MoreInfoCreateDataContract> TransformToCreate(NodeBase<MoreInfoModelValueNode> models)
        {
            CustomListDataContract<MoreInfoCreateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<MoreInfoCreateDataContract>();
                list.Items = new CustomList<MoreInfoCreateDataContract>();

                foreach (MoreInfoModelValueNode o in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(o.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Unlike the page identification Transform, only Id is always overwritten. Description,
        /// CompatibleVersions and UpgradeLink are copied only when the contract value is non-null,
        /// so a null keeps the model's current value. VersionNumber is not read here.
        /// </summary>
        public static MoreInfoModel Transform(MoreInfoModel model, MoreInfoDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MoreInfoModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.CompatibleVersions != null)
                {
                    // The current CompatibleVersions value is passed in, so the matching overload
                    // merges into the existing entries instead of replacing them; OriginalValue
                    // then refers to that same merged result.
                    model.CompatibleVersions.Value = Transform(model.CompatibleVersions.Value, dc.CompatibleVersions);
                    model.CompatibleVersions.OriginalValue = model.CompatibleVersions.Value;
                }

                if (dc.UpgradeLink != null)
                {
                    model.UpgradeLink.Value = dc.UpgradeLink;
                    model.UpgradeLink.OriginalValue = model.UpgradeLink.Value;
                }

                // Audit fields are filled last, after the value fields have been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID pattern as the page identification list: existing models are
        /// refreshed in place, new contracts become appended nodes, and duplicates within a batch
        /// collapse onto one node.
        /// </summary>
        public static NodeBase<MoreInfoModelValueNode> Transform(NodeBase<MoreInfoModelValueNode> list, CustomListDataContract<MoreInfoDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MoreInfoModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, MoreInfoModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (MoreInfoDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        MoreInfoModel model = Transform(null, dc);
                        list.AddChildNode(new MoreInfoModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            // When dcs is null or empty, the incoming list is returned as-is, with
            // HasMoreChildNodes untouched.
            return list;
        }

        #endregion
    }
}
