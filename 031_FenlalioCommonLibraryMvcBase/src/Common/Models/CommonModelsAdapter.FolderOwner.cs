/*
 * Converts folder-owner data between UI models and service data contracts in both directions, and
 * merges batches of contracts into model trees. Model-to-contract methods copy only fields whose
 * wrapper holds a value. Their list forms map each child node through the single-item method.
 * Contract-to-model methods overwrite every field and set its OriginalValue equal to the new
 * Value. The two tree-merge methods index existing nodes by InternalUID, update matching models in
 * place and append the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Merges a page of timeline update contracts into the tree and returns it; a null or empty
        /// dcs returns list untouched, possibly null. Example: the tree holds UID A and dcs holds A
        /// and B, so A's model is updated in place by the matching Transform overload and B gets a
        /// new node.
        /// </summary>
        public static NodeBase<HorizontalTimelineModelValueNode> Transform(NodeBase<HorizontalTimelineModelValueNode> list, CustomListDataContract<HorizontalTimelineUpdateDataContract> dcs)
		{
		
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<HorizontalTimelineModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes already share an InternalUID, so the
				// tree must hold unique UIDs before the merge.
				Dictionary<Guid, HorizontalTimelineModel> internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				HorizontalTimelineModel model;
				foreach (var dc in dcs.Items)
				{
					if (!internalUIDs.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new HorizontalTimelineModelValueNode(model));
						// Registering the new model means a repeated UID later in the same batch
						// updates this model instead of adding a second node.
						internalUIDs.Add(dc.InternalUID, model);
					}
					else
						Transform(internalUIDs[dc.InternalUID], dc);
				}
			}
			
			return list;
		}


        /// <summary>
        /// Returns null for a null model; any field whose wrapper has no value keeps the contract's
        /// default.
        /// </summary>
        public static FolderOwnerDataContract Transform(FolderOwnerModel model)
		{
		FolderOwnerDataContract dc = null;
			if (model != null)
			{
				dc = new FolderOwnerDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.CreatedByUserCode != null && model.CreatedByUserCode.HasValue)
					dc.CreatedByUserCode =model.CreatedByUserCode.Value;
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
					dc.OwnerCode =model.OwnerCode.Value;
				if (model.OwnerType != null && model.OwnerType.HasValue)
					dc.OwnerType =model.OwnerType.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id =model.Id.Value.Value;
				if (model.FolderIdId != null && model.FolderIdId.HasValue)
					dc.FolderIdId =model.FolderIdId.Value.Value;

				// Audit data is filled only for this full contract; the update and create variants
				// skip it.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes; items keep
        /// child-node order.
        /// </summary>
        public static CustomListDataContract<FolderOwnerDataContract> Transform(NodeBase<FolderOwnerModelValueNode> models)
		{
			CustomListDataContract<FolderOwnerDataContract> dc = null;
			
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<FolderOwnerDataContract>();
				dc.Items = new Collections.CustomList<FolderOwnerDataContract>();
				foreach (FolderOwnerModelValueNode model in models.ChildNodes)
					dc.Items.Add(Transform(model.Value));
			}
			
			return dc;
		}

        /// <summary>
        /// Same field copy as the full contract plus VersionNumber, without audit data.
        /// </summary>
        public static FolderOwnerUpdateDataContract TransformToUpdate(FolderOwnerModel model)
		{
			FolderOwnerUpdateDataContract dc = null;
			
			if (model != null)
			{
				dc = new FolderOwnerUpdateDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.CreatedByUserCode != null && model.CreatedByUserCode.HasValue)
					dc.CreatedByUserCode =model.CreatedByUserCode.Value;
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
					dc.OwnerCode =model.OwnerCode.Value;
				if (model.OwnerType != null && model.OwnerType.HasValue)
					dc.OwnerType =model.OwnerType.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id =model.Id.Value.Value;
				if (model.FolderIdId != null && model.FolderIdId.HasValue)
					dc.FolderIdId =model.FolderIdId.Value.Value;
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber =model.VersionNumber.Value.Value;			}
			
			return dc;
		}
		
        /// <summary>
        /// Null or childless trees give null; otherwise one update contract per child node, in
        /// order.
        /// </summary>
        public static CustomListDataContract<FolderOwnerUpdateDataContract> TransformToUpdate(NodeBase<FolderOwnerModelValueNode> models)
		{
			CustomListDataContract<FolderOwnerUpdateDataContract> dc = null;
			
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<FolderOwnerUpdateDataContract>();
				dc.Items = new Collections.CustomList<FolderOwnerUpdateDataContract>();
				foreach (FolderOwnerModelValueNode model in models.ChildNodes)
					dc.Items.Add(TransformToUpdate(model.Value));
			}
			
			return dc;
		}

        /// <summary>
        /// Same field copy as the full contract, but with neither VersionNumber nor audit data.
        /// </summary>
        public static FolderOwnerCreateDataContract TransformToCreate(FolderOwnerModel model)
		{
		FolderOwnerCreateDataContract dc = null;
			if (model != null)
			{
				dc = new FolderOwnerCreateDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.CreatedByUserCode != null && model.CreatedByUserCode.HasValue)
					dc.CreatedByUserCode =model.CreatedByUserCode.Value;
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
					dc.OwnerCode =model.OwnerCode.Value;
				if (model.OwnerType != null && model.OwnerType.HasValue)
					dc.OwnerType =model.OwnerType.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id =model.Id.Value.Value;
				if (model.FolderIdId != null && model.FolderIdId.HasValue)
					dc.FolderIdId =model.FolderIdId.Value.Value;
			}
			return dc;
		}
		
        /// <summary>
        /// Null or childless trees give null; otherwise one create contract per child node, in
        /// order.
        /// </summary>
        public static CustomListDataContract<FolderOwnerCreateDataContract> TransformToCreate(NodeBase<FolderOwnerModelValueNode> models)
		{
			CustomListDataContract<FolderOwnerCreateDataContract> dc = null;
			
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<FolderOwnerCreateDataContract>();
				dc.Items = new Collections.CustomList<FolderOwnerCreateDataContract>();
				foreach (FolderOwnerModelValueNode model in models.ChildNodes)
					dc.Items.Add(TransformToCreate(model.Value));
			}
			
			return dc;
		}

        /// <summary>
        /// A null dc returns model as passed, possibly null; otherwise a null model is replaced by
        /// a new one. The Id, user-code, owner and folder wrappers are dereferenced directly, so
        /// the model must have them set.
        /// </summary>
        public static FolderOwnerModel Transform(FolderOwnerModel model, FolderOwnerDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new FolderOwnerModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue leaves each loaded field with matching current
				// and original values.
				model.Id.OriginalValue = model.Id.Value;
				model.CreatedByUserCode.Value = dc.CreatedByUserCode;
				model.CreatedByUserCode.OriginalValue = model.CreatedByUserCode.Value;
				model.OwnerCode.Value = dc.OwnerCode;
				model.OwnerCode.OriginalValue = model.OwnerCode.Value;
				model.OwnerType.Value = dc.OwnerType;
				model.OwnerType.OriginalValue = model.OwnerType.Value;
				model.FolderIdId.Value = dc.FolderIdId;
				model.FolderIdId.OriginalValue = model.FolderIdId.Value;

				// Audit fields are filled after the data fields, from the same contract.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

        /// <summary>
        /// Same UID-keyed merge as the timeline version: null or empty dcs returns list unchanged,
        /// and HasMoreChildNodes takes the batch's HasMoreEntities flag.
        /// </summary>
        public static NodeBase<FolderOwnerModelValueNode> Transform(NodeBase<FolderOwnerModelValueNode> list, CustomListDataContract<FolderOwnerDataContract> dcs)
		{
		
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<FolderOwnerModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, FolderOwnerModel> internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				FolderOwnerModel model;
				foreach (var dc in dcs.Items)
				{
					if (!internalUIDs.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new FolderOwnerModelValueNode(model));
						internalUIDs.Add(dc.InternalUID, model);
					}
					else
						Transform(internalUIDs[dc.InternalUID], dc);
				}
			}
			
			return list;
		}


        /// <summary>
        /// Like the full-contract overload, but also loads VersionNumber and does not fill audit
        /// data.
        /// </summary>
        public static FolderOwnerModel Transform(FolderOwnerModel model, FolderOwnerUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new FolderOwnerModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CreatedByUserCode.Value = dc.CreatedByUserCode;
				model.CreatedByUserCode.OriginalValue = model.CreatedByUserCode.Value;
				model.OwnerCode.Value = dc.OwnerCode;
				model.OwnerCode.OriginalValue = model.OwnerCode.Value;
				model.OwnerType.Value = dc.OwnerType;
				model.OwnerType.OriginalValue = model.OwnerType.Value;
				model.FolderIdId.Value = dc.FolderIdId;
				model.FolderIdId.OriginalValue = model.FolderIdId.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;			}
			return model;
		}
	}
}
