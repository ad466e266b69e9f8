/*
 * Converts owner data contracts into OwnerModel objects held in a node tree, and converts long
 * key/value pair models back into data contracts. Each list overload merges a batch into an
 * existing node by InternalUID: a contract whose UID is unseen becomes a new child node, and a
 * contract whose UID is already present updates that model in place. Calling a list overload again
 * with the same node therefore accumulates batches without duplicating entries. Each single-owner
 * overload writes Value and OriginalValue together, so the two match after mapping. The pair
 * methods work the other way and copy only the fields that carry a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Merges a batch of OwnerDataContract items into the node, converting each contract
        /// through the single-item Transform overload for that contract type.
        /// </summary>
        public static NodeBase<OwnerModelValueNode> Transform(NodeBase<OwnerModelValueNode> list, CustomListDataContract<OwnerDataContract> dcs)
        {
            // A null or empty batch returns the node exactly as given, which can be null. A new
            // node is only created once there is at least one item to add.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OwnerModelValueNode>();
                }
                // This flag is overwritten on every call, so it reflects only the most recent
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the node's current children. If two existing children
                // share an InternalUID, ToDictionary throws ArgumentException, so the node must
                // hold at most one model per UID.
                Dictionary<Guid, OwnerModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new OwnerModelValueNode(model));
                        // Registering the new model here also covers duplicates inside the same
                        // batch. For example, items A, B, A produce two nodes, and the second A
                        // overwrites the fields of the first A's model.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, so its node keeps its position
                        // and no new node is added.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills the given model, or a new one when model is null, from a create contract. A null
        /// contract returns the model untouched, which can be null.
        /// </summary>
        public static OwnerModel Transform(OwnerModel model, OwnerCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new OwnerModel();
                }
                // InternalUID, Id, Code and OwnerType are always copied, even when they are null
                // or default in the contract.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
                // Each optional field is copied only when the contract supplies it. For example,
                // if a model already has Description "x" and the contract's Description is null,
                // the model keeps "x" as both Value and OriginalValue.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.HomePageAlertOwnersId != null)
                {
                    model.HomePageAlertOwnersId.Value = dc.HomePageAlertOwnersId;
                    model.HomePageAlertOwnersId.OriginalValue = model.HomePageAlertOwnersId.Value;
                }
                if (dc.AlertGroupOwnersId != null)
                {
                    model.AlertGroupOwnersId.Value = dc.AlertGroupOwnersId;
                    model.AlertGroupOwnersId.OriginalValue = model.AlertGroupOwnersId.Value;
                }
                if (dc.DocumentOwnersId != null)
                {
                    model.DocumentOwnersId.Value = dc.DocumentOwnersId;
                    model.DocumentOwnersId.OriginalValue = model.DocumentOwnersId.Value;
                }
                if (dc.FenlalioReceiptReceiptOwnersId != null)
                {
                    model.FenlalioReceiptReceiptOwnersId.Value = dc.FenlalioReceiptReceiptOwnersId;
                    model.FenlalioReceiptReceiptOwnersId.OriginalValue = model.FenlalioReceiptReceiptOwnersId.Value;
                }
                if (dc.FenlalioPackagePackageOwnersId != null)
                {
                    model.FenlalioPackagePackageOwnersId.Value = dc.FenlalioPackagePackageOwnersId;
                    model.FenlalioPackagePackageOwnersId.OriginalValue = model.FenlalioPackagePackageOwnersId.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Applies the same merge rules as the OwnerDataContract overload, but fills each model
        /// through the create-contract mapping.
        /// </summary>
        public static NodeBase<OwnerModelValueNode> Transform(NodeBase<OwnerModelValueNode> list, CustomListDataContract<OwnerCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OwnerModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, OwnerModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new OwnerModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the same mapping as the create-contract overload and additionally copies
        /// VersionNumber.
        /// </summary>
        public static OwnerModel Transform(OwnerModel model, OwnerUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new OwnerModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.HomePageAlertOwnersId != null)
                {
                    model.HomePageAlertOwnersId.Value = dc.HomePageAlertOwnersId;
                    model.HomePageAlertOwnersId.OriginalValue = model.HomePageAlertOwnersId.Value;
                }
                if (dc.AlertGroupOwnersId != null)
                {
                    model.AlertGroupOwnersId.Value = dc.AlertGroupOwnersId;
                    model.AlertGroupOwnersId.OriginalValue = model.AlertGroupOwnersId.Value;
                }
                if (dc.DocumentOwnersId != null)
                {
                    model.DocumentOwnersId.Value = dc.DocumentOwnersId;
                    model.DocumentOwnersId.OriginalValue = model.DocumentOwnersId.Value;
                }
                if (dc.FenlalioReceiptReceiptOwnersId != null)
                {
                    model.FenlalioReceiptReceiptOwnersId.Value = dc.FenlalioReceiptReceiptOwnersId;
                    model.FenlalioReceiptReceiptOwnersId.OriginalValue = model.FenlalioReceiptReceiptOwnersId.Value;
                }
                if (dc.FenlalioPackagePackageOwnersId != null)
                {
                    model.FenlalioPackagePackageOwnersId.Value = dc.FenlalioPackagePackageOwnersId;
                    model.FenlalioPackagePackageOwnersId.OriginalValue = model.FenlalioPackagePackageOwnersId.Value;
                }
                // VersionNumber is set unconditionally, so a reused model always takes the
                // contract's version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Applies the same merge rules, filling each model through the update-contract mapping, so
        /// merged models also pick up VersionNumber.
        /// </summary>
        public static NodeBase<OwnerModelValueNode> Transform(NodeBase<OwnerModelValueNode> list, CustomListDataContract<OwnerUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OwnerModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, OwnerModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new OwnerModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Maps a pair model to a contract and returns null for a null model.
        /// </summary>
        public static LongValuePairDataContract Transform(LongValuePairModel model)
        {
            LongValuePairDataContract dc = null;
            if (model != null)
            {
                dc = new LongValuePairDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // A field whose wrapper is null or has no value leaves the contract member at its
                // default. Key and Id are unwrapped one level further than Value.
                if (model.Key != null && model.Key.HasValue) dc.Key = model.Key.Value.Value;
                if (model.Value != null && model.Value.HasValue) dc.Value = model.Value.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                // The audit fields are filled after the pair fields, from the same model.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise it
        /// keeps child order, and each child is mapped with the single-model Transform.
        /// </summary>
        public static CustomListDataContract<LongValuePairDataContract> Transform(NodeBase<LongValuePairModelValueNode> models)
        {
            CustomListDataContract<LongValuePairDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<LongValuePairDataContract>();
                dc.Items = new Collections.CustomList<LongValuePairDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dc.Items.Add(Transform(model.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Copies the same pair fields as Transform but does not call FillAuditData, so the
        /// resulting create contract carries no audit data from the model.
        /// </summary>
        public static LongValuePairCreateDataContract TransformToCreate(LongValuePairModel model)
        {
            LongValuePairCreateDataContract dc = null;
            if (model != null)
            {
                dc = new LongValuePairCreateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Key != null && model.Key.HasValue) dc.Key = model.Key.Value.Value;
                if (model.Value != null && model.Value.HasValue) dc.Value = model.Value.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
            }
            return dc;
        }
    }
}
