/*
 * Converts list-of-values master records between the UI model and the service data contracts used
 * for reading, creating and updating. In the model, each field is a wrapper object with HasValue,
 * Value and OriginalValue. Model-to-contract methods copy only fields whose wrapper exists and
 * holds a value, so other fields keep the contract's defaults. The list overloads walk the
 * children of a tree node and convert each one with the single-item overload. Contract-to-model
 * methods fill a given model or create a new one, setting each field's original value equal to its
 * new value. The merge overloads match existing nodes by InternalUID, so a repeated load updates
 * those nodes in place instead of adding duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region LovMaster

        /// <summary>
        /// Returns null for a null model. Only this read-contract conversion copies audit data,
        /// through ModelHelper.FillAuditData; the create and update variants skip it.
        /// </summary>
        public static LovMasterDataContract Transform(LovMasterModel model)
        {
            LovMasterDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new LovMasterDataContract();
                dataContract.InternalUID = model.InternalUID;
                // A null wrapper and a wrapper without a value are treated the same: the field is
                // skipped and the contract keeps its default.
                if (model.Name != null && model.Name.HasValue)
                    dataContract.Name = model.Name.Value;
                if (model.Label != null && model.Label.HasValue)
                    dataContract.Label = model.Label.Value;
                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;
                if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue)
                    dataContract.PublicOperationCode = model.PublicOperationCode.Value;
                // The Id wrapper's value is unwrapped a second time to reach the plain value that
                // the contract's Id takes.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                ModelHelper.FillAuditData(dataContract, model);

            }
            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must handle null. Items keep the order of ChildNodes.
        /// </summary>
        public static CustomListDataContract<LovMasterDataContract> Transform(NodeBase<LovMasterModelValueNode> models)
        {
            CustomListDataContract<LovMasterDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<LovMasterDataContract>();
                dataContract.Items = new CustomList<LovMasterDataContract>();
                foreach (LovMasterModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-item
                    // Transform returns null for a null model.
                    dataContract.Items.Add(Transform(node.Value));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Uses the same field mapping as the read conversion but without audit data.
        /// </summary>
        public static LovMasterCreateDataContract TransformToCreate(LovMasterModel model)
        {
            LovMasterCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new LovMasterCreateDataContract();
                dataContract.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dataContract.Name = model.Name.Value;
                if (model.Label != null && model.Label.HasValue)
                    dataContract.Label = model.Label.Value;
                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;
                if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue)
                    dataContract.PublicOperationCode = model.PublicOperationCode.Value;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
            }
            return dataContract;
        }

        public static CustomListDataContract<LovMasterCreateDataContract> TransformToCreate(NodeBase<LovMasterModelValueNode> models)
        {
            CustomListDataContract<LovMasterCreateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<LovMasterCreateDataContract>();
                dataContract.Items = new CustomList<LovMasterCreateDataContract>();
                foreach (LovMasterModelValueNode node in models.ChildNodes)
                {
                    dataContract.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Extends the create mapping with VersionNumber, which the update contract carries.
        /// </summary>
        public static LovMasterUpdateDataContract TransformToUpdate(LovMasterModel model)
        {
            LovMasterUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new LovMasterUpdateDataContract();
                dataContract.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dataContract.Name = model.Name.Value;
                if (model.Label != null && model.Label.HasValue)
                    dataContract.Label = model.Label.Value;
                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;
                if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue)
                    dataContract.PublicOperationCode = model.PublicOperationCode.Value;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                // VersionNumber is unwrapped twice, like Id.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dataContract;
        }

        public static CustomListDataContract<LovMasterUpdateDataContract> TransformToUpdate(NodeBase<LovMasterModelValueNode> models)
        {
            CustomListDataContract<LovMasterUpdateDataContract> dataContract = null;
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<LovMasterUpdateDataContract>();
                dataContract.Items = new CustomList<LovMasterUpdateDataContract>();
                foreach (LovMasterModelValueNode node in models.ChildNodes)
                {
                    dataContract.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Returns the model unchanged, possibly null, when dc is null. Id, Name and Label are
        /// always overwritten. Description and PublicOperationCode are overwritten only when the
        /// contract value is non-null, so a value already in the model survives a contract that
        /// omits them.
        /// </summary>
        public static LovMasterModel Transform(LovMasterModel model, LovMasterDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new LovMasterModel();
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue marks the field as unchanged. For example, if
                // dc.Id is 42, both become 42.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.PublicOperationCode != null)
                {
                    model.PublicOperationCode.Value = dc.PublicOperationCode;
                    model.PublicOperationCode.OriginalValue = model.PublicOperationCode.Value;
                }
                // Audit fields from the contract are copied after all the data fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into a tree node. If dcs is null or empty, it returns
        /// list untouched, possibly null, and does not change HasMoreChildNodes. Existing children
        /// that no contract mentions are kept.
        /// </summary>
        public static NodeBase<LovMasterModelValueNode> Transform(NodeBase<LovMasterModelValueNode> list, CustomListDataContract<LovMasterDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LovMasterModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, so the node's
                // children must have unique keys.
                Dictionary<Guid, LovMasterModel> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LovMasterModel mdl;
                foreach (LovMasterDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and the contracts hold A and B. A's model is
                    // updated in place, and B gets a new model appended as a child node.
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the read-contract overload, so a new model is built
                        // from dc.
                        mdl = Transform((LovMasterModel)null, dc);
                        list.AddChildNode(new LovMasterModelValueNode(mdl));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates that model instead of adding a second
                        // node.
                        existingItems.Add(dc.InternalUID, mdl);
                    }
                    else
                        Transform(existingItems[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read-contract version, including the null checks on Description and
        /// PublicOperationCode, but no audit data is copied.
        /// </summary>
        public static LovMasterModel Transform(LovMasterModel model, LovMasterCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new LovMasterModel();
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.PublicOperationCode != null)
                {
                    model.PublicOperationCode.Value = dc.PublicOperationCode;
                    model.PublicOperationCode.OriginalValue = model.PublicOperationCode.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merge for create contracts, with the same null handling, InternalUID matching and paging
        /// flag as the read-contract merge.
        /// </summary>
        public static NodeBase<LovMasterModelValueNode> Transform(NodeBase<LovMasterModelValueNode> list, CustomListDataContract<LovMasterCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LovMasterModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keyed by InternalUID as in the read merge; duplicate keys among existing
                // children make ToDictionary throw.
                Dictionary<Guid, LovMasterModel> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LovMasterModel mdl;
                foreach (LovMasterCreateDataContract dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the create-contract overload for building a new model.
                        mdl = Transform((LovMasterModel)null, dc);
                        list.AddChildNode(new LovMasterModelValueNode(mdl));
                        existingItems.Add(dc.InternalUID, mdl);
                    }
                    else
                        Transform(existingItems[dc.InternalUID], dc);
                }
            }
            return list;
        }

        #endregion
    }
}
