/*
 * Converts between service data contracts and view-side models for two entities: MoreInfo, going
 * from create or update contracts into models, and CompanyCounter, going from models into plain,
 * create or update contracts. The contract-to-model methods fill an existing model or create one,
 * and set each copied field's OriginalValue equal to its new Value. The list overloads for
 * MoreInfo merge contracts into a NodeBase tree matched on InternalUID and reuse the single-item
 * overload for each entry. The model-to-contract methods copy only fields that are non-null and
 * report HasValue. Their list versions map each child node's Value through the matching
 * single-item method.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		/// <summary>
		/// A null contract returns the model untouched, even if it is null. Id, InternalUID and
		/// VersionNumber are always overwritten. Description, CompatibleVersions and UpgradeLink
		/// change only when the contract supplies them, so a null there keeps the model's current
		/// value.
		/// </summary>
		public static MoreInfoModel Transform(MoreInfoModel model, MoreInfoUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new MoreInfoModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is set after Value so that both hold the value just loaded from
				// the contract.
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if (dc.CompatibleVersions != null)
				{
					// The current CompatibleVersions value is handed to another Transform overload
					// together with the contract's list, and that overload's result replaces
					// Value.
					model.CompatibleVersions.Value = CommonModelsAdapter.Transform(model.CompatibleVersions.Value, dc.CompatibleVersions);
					model.CompatibleVersions.OriginalValue = model.CompatibleVersions.Value;
				}
				if (dc.UpgradeLink != null)
				{
					model.UpgradeLink.Value = dc.UpgradeLink;
					model.UpgradeLink.OriginalValue = model.UpgradeLink.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// When dcs is null or empty, the list comes back as passed in, possibly null, and
		/// HasMoreChildNodes is not touched.
		/// </summary>
		public static NodeBase<MoreInfoModelValueNode> Transform(NodeBase<MoreInfoModelValueNode> list, CustomListDataContract<MoreInfoUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MoreInfoModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID.
				var dict = list.ToDictionary(key => key.Value.InternalUID, value => value.Value);
				foreach (var dc in dcs.Items)
				{
					// A new model is also added to dict, so a repeated UID later in the same batch
					// updates that model and does not add a second node. For example, an empty
					// list with UIDs A, B, A gives two nodes, and the second A overwrites the
					// fields of the first.
					if (!dict.ContainsKey(dc.InternalUID))
					{
						MoreInfoModel model = CommonModelsAdapter.Transform(
							(MoreInfoModel) null,
							dc
						);
						list.AddChildNode(new MoreInfoModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model is changed in place, which is why the return value of
						// the call below is not used.
						var model = dict[dc.InternalUID];
						CommonModelsAdapter.Transform(
							model,
							dc
						);
					}
				}
			}
			return list;
		}


		/// <summary>
		/// Follows the same rules as the update overload, but VersionNumber is not copied.
		/// </summary>
		public static MoreInfoModel Transform(MoreInfoModel model, MoreInfoCreateDataContract dc)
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
					model.CompatibleVersions.Value = CommonModelsAdapter.Transform(model.CompatibleVersions.Value, dc.CompatibleVersions);
					model.CompatibleVersions.OriginalValue = model.CompatibleVersions.Value;
				}
				if (dc.UpgradeLink != null)
				{
					model.UpgradeLink.Value = dc.UpgradeLink;
					model.UpgradeLink.OriginalValue = model.UpgradeLink.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Uses the same merge-by-InternalUID logic as the update list overload, applied to create
		/// contracts.
		/// </summary>
		public static NodeBase<MoreInfoModelValueNode> Transform(NodeBase<MoreInfoModelValueNode> list, CustomListDataContract<MoreInfoCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MoreInfoModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dict = list.ToDictionary(key => key.Value.InternalUID, value => value.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						MoreInfoModel model = CommonModelsAdapter.Transform(
							(MoreInfoModel) null,
							dc
						);
						list.AddChildNode(new MoreInfoModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						var model = dict[dc.InternalUID];
						CommonModelsAdapter.Transform(
							model,
							dc
						);
					}
				}
			}
			return list;
		}



		/// <summary>
		/// A null model gives a null contract. Fields that are missing or have no value keep the
		/// contract's defaults.
		/// </summary>
		public static CompanyCounterDataContract Transform(CompanyCounterModel model)
		{
			CompanyCounterDataContract dc = null;
			if (model != null)
			{
				dc = new CompanyCounterDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if ((model.CounterType != null) &&  model.CounterType.HasValue)
				{
					// The first Value unwraps the field wrapper and the second Value unwraps the
					// nullable value held inside it.
					dc.CounterType = model.CounterType.Value.Value;
				}
				if (model.CounterValue != null && model.CounterValue.HasValue)
				{
					dc.CounterValue = model.CounterValue.Value.Value;
				}
				if (model.LastUpdateDate != null && model.LastUpdateDate.HasValue)
				{
					dc.LastUpdateDate = model.LastUpdateDate.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				// Audit data is filled only for this plain contract, not in TransformToCreate or
				// TransformToUpdate.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// A null model tree, or one with no children, gives null rather than an empty list.
		/// HasMoreChildNodes is not carried over to the result.
		/// </summary>
		public static CustomListDataContract<CompanyCounterDataContract> Transform(NodeBase<CompanyCounterModelValueNode> models)
		{
			CustomListDataContract<CompanyCounterDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyCounterDataContract>();
				dcs.Items = new CustomList<CompanyCounterDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(CommonModelsAdapter.Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Copies the same fields as Transform except the audit data.
		/// </summary>
		public static CompanyCounterCreateDataContract TransformToCreate(CompanyCounterModel model)
		{
			CompanyCounterCreateDataContract dc = null;
			if (model != null)
			{
				dc = new CompanyCounterCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if ((model.CounterType != null) &&  model.CounterType.HasValue)
				{
					dc.CounterType = model.CounterType.Value.Value;
				}
				if (model.CounterValue != null && model.CounterValue.HasValue)
				{
					dc.CounterValue = model.CounterValue.Value.Value;
				}
				if (model.LastUpdateDate != null && model.LastUpdateDate.HasValue)
				{
					dc.LastUpdateDate = model.LastUpdateDate.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null when there are no child nodes, and otherwise returns one create contract
		/// per child.
		/// </summary>
		public static CustomListDataContract<CompanyCounterCreateDataContract> TransformToCreate(NodeBase<CompanyCounterModelValueNode> models)
		{
			CustomListDataContract<CompanyCounterCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyCounterCreateDataContract>();
				dcs.Items = new CustomList<CompanyCounterCreateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(CommonModelsAdapter.TransformToCreate(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Unlike the create mapping, this one also copies VersionNumber when it has a value.
		/// </summary>
		public static CompanyCounterUpdateDataContract TransformToUpdate(CompanyCounterModel model)
		{
			CompanyCounterUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new CompanyCounterUpdateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if ((model.CounterType != null) &&  model.CounterType.HasValue)
				{
					dc.CounterType = model.CounterType.Value.Value;
				}
				if (model.CounterValue != null && model.CounterValue.HasValue)
				{
					dc.CounterValue = model.CounterValue.Value.Value;
				}
				if (model.LastUpdateDate != null && model.LastUpdateDate.HasValue)
				{
					dc.LastUpdateDate = model.LastUpdateDate.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null when there are no child nodes, and otherwise returns one update contract
		/// per child, in child order.
		/// </summary>
		public static CustomListDataContract<CompanyCounterUpdateDataContract> TransformToUpdate(NodeBase<CompanyCounterModelValueNode> models)
		{
			CustomListDataContract<CompanyCounterUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyCounterUpdateDataContract>();
				dcs.Items = new CustomList<CompanyCounterUpdateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(CommonModelsAdapter.TransformToUpdate(model.Value));
				}
			}
			return dcs;
		}
	}
}
