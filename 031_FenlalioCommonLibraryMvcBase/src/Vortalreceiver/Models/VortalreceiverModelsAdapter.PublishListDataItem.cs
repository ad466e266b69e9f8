/*
 * Converts publish-list data items between the MVC model and the service data contracts, in both
 * directions. Going out, a model becomes an update contract that carries only fields whose
 * wrappers hold a value. Coming in, read, create and update contracts fill a model, and each
 * copied field's OriginalValue is set equal to its Value. The list overloads merge a batch of
 * contracts into a NodeBase tree keyed by InternalUID, so repeated loads update existing nodes
 * instead of duplicating them. Nested Envelopes and FenlalioReceipts are handed to other Transform
 * overloads of this adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	public static partial class VortalreceiverModelsAdapter
	{
	
	
		/// <summary>
		/// Returns null for a null model. Each optional field is copied only when its wrapper
		/// exists and HasValue is true, so unset fields keep the contract's defaults.
		/// </summary>
		public static PublishListDataItemUpdateDataContract TransformToUpdate(PublishListDataItemModel model)
		{
			PublishListDataItemUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new PublishListDataItemUpdateDataContract();
	
				if (model != null)
					dc.InternalUID = model.InternalUID;
	
				if (model.Position != null && model.Position.HasValue)
					dc.Position = model.Position.Value.Value;
				if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
					dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
				// Envelopes are converted as a whole by TransformToCUDList, with no HasValue
				// check, whenever the wrapper is non-null.
				if (model.Envelopes != null)
					dc.Envelopes = TransformToCUDList(model.Envelopes);
				if (model.FenlalioReceipts != null && model.FenlalioReceipts.HasValue)
					dc.FenlalioReceipts = Transform(model.FenlalioReceipts.Value);
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;
			}
			return dc;
		}
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. Children are
		/// converted in order, one contract per child.
		/// </summary>
		public static CustomListDataContract<PublishListDataItemUpdateDataContract> TransformToUpdate(NodeBase<PublishListDataItemModelValueNode> models)
		{
			CustomListDataContract<PublishListDataItemUpdateDataContract> dcs =null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new  CustomListDataContract<PublishListDataItemUpdateDataContract>();
				dcs.Items = new CustomList<PublishListDataItemUpdateDataContract>();
	
				foreach (PublishListDataItemModelValueNode publishListDataItemModelValueNode in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(publishListDataItemModelValueNode.Value));
				}
			}
			return dcs;
		}
		/// <summary>
		/// Fills a model from a read contract and returns it. A null contract returns the model
		/// untouched, which may itself be null. A null model is replaced by a new one.
		/// </summary>
		public static PublishListDataItemModel Transform(PublishListDataItemModel model, PublishListDataItemDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PublishListDataItemModel();
	
				model.InternalUID =  dc.InternalUID;
	
				// Each field's OriginalValue is set right after its Value. This records the loaded
				// value as the field's baseline.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Position.Value = dc.Position;
				model.Position.OriginalValue = model.Position.Value;
				model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
				model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
				if (dc.Envelopes != null)
				{
					// The existing nested value is passed in so that its items are merged with the
					// contract's items rather than discarded.
					model.Envelopes.Value = Transform(model.Envelopes.Value, dc.Envelopes);
					model.Envelopes.OriginalValue = model.Envelopes.Value;
				}
				if (dc.FenlalioReceipts != null)
				{
					model.FenlalioReceipts.Value = Transform(model.FenlalioReceipts.Value, dc.FenlalioReceipts);
					model.FenlalioReceipts.OriginalValue = model.FenlalioReceipts.Value;
				}
	
				// The contract is cast with "as", so audit filling receives null when dc is not an
				// EntityDataContract.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc as EntityDataContract);
			}
			return model;
		}
		/// <summary>
		/// Merges read contracts into the node's children. A null or empty batch returns the list
		/// unchanged, which may be null, and leaves HasMoreChildNodes as it was.
		/// </summary>
		public static NodeBase<PublishListDataItemModelValueNode> Transform(NodeBase<PublishListDataItemModelValueNode> list, CustomListDataContract<PublishListDataItemDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<PublishListDataItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
	
				// ToDictionary throws if two existing children share an InternalUID. Example:
				// existing children A and C with incoming A and B gives A updated in place, C
				// kept, and B appended after C.
				Dictionary<Guid, PublishListDataItemModel > modelsPool = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
	
				foreach (PublishListDataItemDataContract dc in dcs.Items)
				{
					if (!modelsPool.ContainsKey(dc.InternalUID))
					{
						PublishListDataItemModel model = Transform((PublishListDataItemModel)null, dc);
						list.AddChildNode(new PublishListDataItemModelValueNode(model));
						// The new model is added to the pool so that a later contract with the
						// same InternalUID in this batch updates it instead of adding a second
						// node.
						modelsPool.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsPool[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Same mapping as the read overload, except that audit data is not filled.
		/// </summary>
		public static PublishListDataItemModel Transform(PublishListDataItemModel model, PublishListDataItemCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PublishListDataItemModel();
	
				model.InternalUID =  dc.InternalUID;
	
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Position.Value = dc.Position;
				model.Position.OriginalValue = model.Position.Value;
				model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
				model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
				if (dc.Envelopes != null)
				{
					model.Envelopes.Value = Transform(model.Envelopes.Value, dc.Envelopes);
					model.Envelopes.OriginalValue = model.Envelopes.Value;
				}
				if (dc.FenlalioReceipts != null)
				{
					model.FenlalioReceipts.Value = Transform(model.FenlalioReceipts.Value, dc.FenlalioReceipts);
					model.FenlalioReceipts.OriginalValue = model.FenlalioReceipts.Value;
				}
			}
			return model;
		}
		/// <summary>
		/// Same merge as for read contracts, applied to create contracts. Existing nodes are
		/// updated in place, unmatched ones are appended, and a null or empty batch leaves the list
		/// unchanged.
		/// </summary>
		public static NodeBase<PublishListDataItemModelValueNode> Transform(NodeBase<PublishListDataItemModelValueNode> list, CustomListDataContract<PublishListDataItemCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<PublishListDataItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
	
				Dictionary<Guid, PublishListDataItemModel > modelsPool = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
	
				foreach (PublishListDataItemCreateDataContract dc in dcs.Items)
				{
					if (!modelsPool.ContainsKey(dc.InternalUID))
					{
						PublishListDataItemModel model = Transform((PublishListDataItemModel)null, dc);
						list.AddChildNode(new PublishListDataItemModelValueNode(model));
						modelsPool.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsPool[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Same mapping as the create overload, plus VersionNumber, which is also given its
		/// OriginalValue. No audit data is filled.
		/// </summary>
		public static PublishListDataItemModel Transform(PublishListDataItemModel model, PublishListDataItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PublishListDataItemModel();
	
				model.InternalUID =  dc.InternalUID;
	
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Position.Value = dc.Position;
				model.Position.OriginalValue = model.Position.Value;
				model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
				model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
				if (dc.Envelopes != null)
				{
					model.Envelopes.Value = Transform(model.Envelopes.Value, dc.Envelopes);
					model.Envelopes.OriginalValue = model.Envelopes.Value;
				}
				if (dc.FenlalioReceipts != null)
				{
					model.FenlalioReceipts.Value = Transform(model.FenlalioReceipts.Value, dc.FenlalioReceipts);
					model.FenlalioReceipts.OriginalValue = model.FenlalioReceipts.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		/// <summary>
		/// Same merge as the other list overloads, built on the update-contract overload above. A
		/// null or empty batch returns the list unchanged.
		/// </summary>
		public static NodeBase<PublishListDataItemModelValueNode> Transform(NodeBase<PublishListDataItemModelValueNode> list, CustomListDataContract<PublishListDataItemUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<PublishListDataItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
	
				Dictionary<Guid, PublishListDataItemModel > modelsPool = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
	
				foreach (PublishListDataItemUpdateDataContract dc in dcs.Items)
				{
					if (!modelsPool.ContainsKey(dc.InternalUID))
					{
						PublishListDataItemModel model = Transform((PublishListDataItemModel)null, dc);
						list.AddChildNode(new PublishListDataItemModelValueNode(model));
						modelsPool.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsPool[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	
	
	
	}

}
