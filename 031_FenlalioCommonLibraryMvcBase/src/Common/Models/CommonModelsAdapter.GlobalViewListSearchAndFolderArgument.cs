/*
 * Converts between view models, whose fields are tracked values, and service data contracts for
 * bubble chart items, global view list search parameters and folder arguments. The
 * contract-to-model overloads set each tracked Value and then copy it into OriginalValue, so after
 * a load both hold the same value. The list overloads merge a batch of contracts into an existing
 * node tree by InternalUID: models that already exist are updated in place and new ones are
 * appended. The model-to-contract overloads copy only the fields whose tracked value is present,
 * and they return null when the input is null or has no children.
 */
using System.Linq;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		
		#region BubbleChartItem
		
		/// <summary>
		/// When dc is null, the passed model is returned unchanged, and that may be null. Otherwise
		/// a model is created if needed and each field is overwritten from the contract.
		/// </summary>
		public static BubbleChartItemModel Transform(BubbleChartItemModel model, BubbleChartItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new BubbleChartItemModel();
				}
				model.InternalUID = dc.InternalUID;
				
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Text.Value = dc.Text;
				model.Text.OriginalValue = model.Text.Value;
				model.Position.Value = dc.Position;
				model.Position.OriginalValue = model.Position.Value;
				model.CssClass.Value = dc.CssClass;
				model.CssClass.OriginalValue = model.CssClass.Value;
				// A null IsPrivateProcedure in the contract leaves both the existing Value and
				// OriginalValue of the model as they were.
				if(dc.IsPrivateProcedure.HasValue)
				{
					model.IsPrivateProcedure.Value = dc.IsPrivateProcedure;
					model.IsPrivateProcedure.OriginalValue = model.IsPrivateProcedure.Value;
				}
				model.ItemValue.Value = dc.ItemValue;
				model.ItemValue.OriginalValue = model.ItemValue.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Matching is by InternalUID. For example, if list holds A and B and dcs holds B and C,
		/// then B is updated in place and C is appended, giving A, B, C. A is never removed.
		/// ToDictionary throws if two existing children share an InternalUID.
		/// </summary>
		public static NodeBase<BubbleChartItemModelValueNode> Transform(
			NodeBase<BubbleChartItemModelValueNode> list,
				CustomListDataContract<BubbleChartItemUpdateDataContract> dcs)
		{
			// A null or empty batch returns list as passed, even when it is null, and leaves
			// HasMoreChildNodes untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<BubbleChartItemModelValueNode>();
				}
				// HasMoreChildNodes always reflects the most recent batch. Earlier batches do not
				// affect it.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!(dict.ContainsKey(dc.InternalUID)))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new BubbleChartItemModelValueNode(model));
						// The new model is registered here, so a later contract in the same batch
						// with the same InternalUID updates this model. Without this step a second
						// node would be added.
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
		#endregion
		#region GlobalViewListSearchQueryParameters
		
		/// <summary>
		/// Returns null for a null model. Tracked fields without a value leave the contract's
		/// property at its default.
		/// </summary>
		public static GlobalViewListSearchQueryParametersDataContract Transform(GlobalViewListSearchQueryParametersModel model)
		{
			GlobalViewListSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new GlobalViewListSearchQueryParametersDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.ObjectType != null && model.ObjectType.HasValue)
				{
					// ObjectType holds a value that itself needs a second .Value to reach the
					// underlying one, and the contract receives that inner value.
					dc.ObjectType = model.ObjectType.Value.Value;
				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if (model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
				if (model.ObjectIds != null && model.ObjectIds.HasValue)
				{
					dc.ObjectIds = new EntityIdListDataRecord();
					// The tracked Int64 nodes are flattened to their non-null values and cast to
					// the contract's id record type.
					dc.ObjectIds = (EntityIdListDataRecord)model.ObjectIds.ToNonNullableValueList();
				}
			}
			return dc;
		}
		
		/// <summary>
		/// Children are converted in order, one contract per child. HasMoreEntities is not set on
		/// the result. A null or childless node returns null, not an empty contract.
		/// </summary>
		public static CustomListDataContract<GlobalViewListSearchQueryParametersDataContract> Transform(NodeBase<GlobalViewListSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GlobalViewListSearchQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GlobalViewListSearchQueryParametersDataContract>();
				dcs.Items = new CustomList<GlobalViewListSearchQueryParametersDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		
		public static GlobalViewListSearchQueryParametersModel Transform(GlobalViewListSearchQueryParametersModel model, GlobalViewListSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GlobalViewListSearchQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				
				model.ObjectType.Value = dc.ObjectType;
				model.ObjectType.OriginalValue = model.ObjectType.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				// A null UserCode in the contract keeps the model's current UserCode.
				if(dc.UserCode != null)
				{
					model.UserCode.Value = dc.UserCode;
					model.UserCode.OriginalValue = model.UserCode.Value;
				}
				// The id list is replaced only when the contract carries at least one id, so a
				// null or empty list keeps the old ids.
				if (dc.ObjectIds != null && dc.ObjectIds.Count > 0)
				{
					model.ObjectIds.Value = new NodeBase<Int64ValueNode>();
					// OriginalValue points to the same node instance as Value. The ids added below
					// therefore appear under both.
					model.ObjectIds.OriginalValue = model.ObjectIds.Value;
					foreach (var item in dc.ObjectIds)
					{
						model.ObjectIds.Value.AddChildNode(new Int64ValueNode(item));
					}
				}
			}
			return model;
		}
		
		/// <summary>
		/// Uses the same InternalUID merge as the bubble chart list overload: existing models are
		/// updated in place and unknown ones are appended.
		/// </summary>
		public static NodeBase<GlobalViewListSearchQueryParametersModelValueNode> Transform(
			NodeBase<GlobalViewListSearchQueryParametersModelValueNode> list,
				CustomListDataContract<GlobalViewListSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GlobalViewListSearchQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!(dict.ContainsKey(dc.InternalUID)))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new GlobalViewListSearchQueryParametersModelValueNode(model));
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
		#endregion
		#region FolderArgument
		
		/// <summary>
		/// After the fields are copied, dc and model are passed to ModelHelper.FillAuditData.
		/// TransformToCreate does not make that call.
		/// </summary>
		public static FolderArgumentDataContract Transform(FolderArgumentModel model)
		{
			FolderArgumentDataContract dc = null;
			if (model != null)
			{
				dc = new FolderArgumentDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.Value != null && model.Value.HasValue)
				{
					dc.Value = model.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Like ObjectType, Id is unwrapped twice to reach the underlying value.
					dc.Id = model.Id.Value.Value;
				}
				if (model.FolderIdId != null && model.FolderIdId.HasValue)
				{
					dc.FolderIdId = model.FolderIdId.Value;
				}
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
		
		public static CustomListDataContract<FolderArgumentDataContract> Transform(NodeBase<FolderArgumentModelValueNode> models)
		{
			CustomListDataContract<FolderArgumentDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FolderArgumentDataContract>();
				dcs.Items = new CustomList<FolderArgumentDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Copies the same four fields as Transform and sets InternalUID. It makes no FillAuditData
		/// call, so the create contract carries only these values.
		/// </summary>
		public static FolderArgumentCreateDataContract TransformToCreate(FolderArgumentModel model)
		{
			FolderArgumentCreateDataContract dc = null;
			if (model != null)
			{
				dc = new FolderArgumentCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;;
				}
				if (model.Value != null && model.Value.HasValue)
				{
					dc.Value = model.Value.Value;;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.FolderIdId != null && model.FolderIdId.HasValue)
				{
					dc.FolderIdId = model.FolderIdId.Value;
				}
			}
			return dc;
		}
		/// <summary>
		/// Each child goes through TransformToCreate. A null or childless node yields null.
		/// </summary>
		public static CustomListDataContract<FolderArgumentCreateDataContract> TransformToCreate(NodeBase<FolderArgumentModelValueNode> models)
		{
			CustomListDataContract<FolderArgumentCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FolderArgumentCreateDataContract>();
				dcs.Items = new CustomList<FolderArgumentCreateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}
			return dcs;
		}
		#endregion
		
	}
}
