/*
 * Converts between the MVC model for an opportunities digest item and its service data contracts,
 * in both directions. The create and update paths read each model field through a wrapper and copy
 * it only when the wrapper exists and reports HasValue, so unset fields keep the contract's
 * defaults. The list overloads walk the child nodes of a tree node and call the single-item
 * overloads for each child. The reverse path fills a model from a contract, setting each field's
 * Value and OriginalValue together, and its list form merges a batch of contracts into an existing
 * node by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region OpportunitiesDigestItem

        /// <summary>
        /// Returns null when the model is null; otherwise a new create contract in which
        /// InternalUID is always copied and every other field is copied only if present.
        /// </summary>
        public static OpportunitiesDigestItemCreateDataContract TransformToCreate(OpportunitiesDigestItemModel model)
        {
            OpportunitiesDigestItemCreateDataContract dc = null;
            if (model != null)
            {
                dc = new OpportunitiesDigestItemCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;//GUID

                // Each guard needs both checks: a null wrapper or one with HasValue false leaves
                // the contract field at its default rather than overwriting it.
                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                    dc.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;

                if (model.ManagingAuthorityName != null && model.ManagingAuthorityName.HasValue)
                    dc.ManagingAuthorityName = model.ManagingAuthorityName.Value;

                if (model.ProcedureType != null && model.ProcedureType.HasValue)
                    dc.ProcedureType = model.ProcedureType.Value;

                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;

                if (model.RequestReference != null && model.RequestReference.HasValue)
                    dc.RequestReference = model.RequestReference.Value;

                if (model.RequestDescription != null && model.RequestDescription.HasValue)
                    dc.RequestDescription = model.RequestDescription.Value;

                if (model.FullLocation != null && model.FullLocation.HasValue)
                    dc.FullLocation = model.FullLocation.Value;

                // The date wrappers hold a nullable value, so after the HasValue check the inner
                // value is unwrapped once more with the second .Value before assignment.
                if (model.PublishingDate != null && model.PublishingDate.HasValue) 
					dc.PublishingDate = model.PublishingDate.Value.Value;

                if (model.ExpirationDate != null && model.ExpirationDate.HasValue) 
					dc.ExpirationDate = model.ExpirationDate.Value.Value;

                // The create contract receives Id but no VersionNumber; only the update path below
                // copies VersionNumber.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Items keep
        /// the order of ChildNodes, and each entry comes from the single-item TransformToCreate
        /// applied to the child's Value.
        /// </summary>
        public static CustomListDataContract<OpportunitiesDigestItemCreateDataContract> TransformToCreate(NodeBase<OpportunitiesDigestItemModelValueNode> models)
        {
            CustomListDataContract<OpportunitiesDigestItemCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<OpportunitiesDigestItemCreateDataContract>();
                dcs.Items = new CustomList<OpportunitiesDigestItemCreateDataContract>();
                foreach (OpportunitiesDigestItemModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same field-by-field rules as TransformToCreate, with VersionNumber also copied; returns
        /// null for a null model.
        /// </summary>
        public static OpportunitiesDigestItemUpdateDataContract TransformToUpdate(OpportunitiesDigestItemModel model)
        {
            OpportunitiesDigestItemUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new OpportunitiesDigestItemUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;//GUID

                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                    dc.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;

                if (model.ManagingAuthorityName != null && model.ManagingAuthorityName.HasValue)
                    dc.ManagingAuthorityName = model.ManagingAuthorityName.Value;

                if (model.ProcedureType != null && model.ProcedureType.HasValue)
                    dc.ProcedureType = model.ProcedureType.Value;

                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;

                if (model.RequestReference != null && model.RequestReference.HasValue)
                    dc.RequestReference = model.RequestReference.Value;

                if (model.RequestDescription != null && model.RequestDescription.HasValue)
                    dc.RequestDescription = model.RequestDescription.Value;

                if (model.FullLocation != null && model.FullLocation.HasValue)
                    dc.FullLocation = model.FullLocation.Value;

                if (model.PublishingDate != null && model.PublishingDate.HasValue) 
					dc.PublishingDate = model.PublishingDate.Value.Value;

                if (model.ExpirationDate != null && model.ExpirationDate.HasValue) 
					dc.ExpirationDate = model.ExpirationDate.Value.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // VersionNumber is the one field this update path carries that the create path
                // does not.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the create list overload: null for a null or childless node, otherwise one
        /// update contract per child in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<OpportunitiesDigestItemUpdateDataContract> TransformToUpdate(NodeBase<OpportunitiesDigestItemModelValueNode> models)
        {
            CustomListDataContract<OpportunitiesDigestItemUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<OpportunitiesDigestItemUpdateDataContract>();
                dcs.Items = new CustomList<OpportunitiesDigestItemUpdateDataContract>();
                foreach (OpportunitiesDigestItemModelValueNode valueNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }
             return dcs;
        }

        /// <summary>
        /// Returns the given model untouched, possibly null, when the contract is null. When the
        /// contract is present but the model is null, a fresh model is created and returned, so
        /// callers must use the return value in that case.
        /// </summary>
        public static OpportunitiesDigestItemModel Transform(OpportunitiesDigestItemModel model, OpportunitiesDigestItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new OpportunitiesDigestItemModel();
                model.InternalUID = dc.InternalUID;//GUID
                // Unlike the create and update paths, every field is written unconditionally from
                // the contract, and OriginalValue is set to the same value right after each Value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
                model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
                model.ManagingAuthorityName.Value = dc.ManagingAuthorityName;
                model.ManagingAuthorityName.OriginalValue = model.ManagingAuthorityName.Value;
                model.ProcedureType.Value = dc.ProcedureType;
                model.ProcedureType.OriginalValue = model.ProcedureType.Value;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.RequestReference.Value = dc.RequestReference;
                model.RequestReference.OriginalValue = model.RequestReference.Value;
                model.RequestDescription.Value = dc.RequestDescription;
                model.RequestDescription.OriginalValue = model.RequestDescription.Value;
                model.FullLocation.Value = dc.FullLocation;
                model.FullLocation.OriginalValue = model.FullLocation.Value;
				model.PublishingDate.Value = dc.PublishingDate;
                model.PublishingDate.OriginalValue = model.PublishingDate.Value;
				model.ExpirationDate.Value = dc.ExpirationDate;
                model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
                // Audit data is filled by the shared helper after the item-specific fields, using
                // the same model and contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the node and returns it. If dcs is null or has zero items, the
        /// node is returned as given, possibly null, and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<OpportunitiesDigestItemModelValueNode> Transform(NodeBase<OpportunitiesDigestItemModelValueNode> list, CustomListDataContract<OpportunitiesDigestItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<OpportunitiesDigestItemModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so each contract can be matched in
                // one lookup. ToDictionary throws if two existing children share an InternalUID.
                Dictionary<Guid, OpportunitiesDigestItemModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, v => v.Value);
                OpportunitiesDigestItemModel item;
                foreach (OpportunitiesDigestItemDataContract dc in dcs.Items)
                {
                    // Unknown UIDs become new child nodes appended at the end; known UIDs update
                    // the existing model in place. Example: a node holding A and B merged with
                    // contracts B and C ends as A, B (updated) and C (new).
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new OpportunitiesDigestItemModelValueNode(item));
                        // Registering the new item means a later contract with the same UID in
                        // this batch updates this item instead of adding a second node.
                        dictionary.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The return value is not needed here because the existing model is
                        // non-null and Transform writes into it directly.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion OpportunitiesDigestItem

    }
}
