/*
 * Converts menu configuration owner contracts from the service layer into editable models and tree
 * nodes, and turns query results for application user profiles by owner back into data contracts.
 * Each single-item Transform fills the model it is given, or a new one when given null, copying
 * each field into both Value and OriginalValue so the two match after the copy. The list overloads
 * call the single-item ones for each contract and match existing child nodes by InternalUID, so
 * calling them again on the same list updates nodes in place instead of appending copies. The
 * reverse direction builds one contract per child node and copies only the model fields that are
 * present and hold a value.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
	using DataContracts = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	public static partial class AppProfilesModelsAdapter
	{
		#region Transform MenuConfigurationOwner

		/// <summary>
		/// A null contract returns the model argument untouched, which may itself be null. Of the
		/// three contract kinds, only this read overload also fills the audit fields through
		/// ModelAdapterHelper.
		/// </summary>
		public static MenuConfigurationOwnerModel Transform(MenuConfigurationOwnerModel model, DataContracts::MenuConfigurationOwnerDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new MenuConfigurationOwnerModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				// A contract without a ConfigurationId leaves the model's current ConfigurationId
				// as it was. Updating an existing model whose id is 5 with a contract whose id is
				// null therefore keeps 5.
				if(dc.ConfigurationId.HasValue)
				{
					model.ConfigurationId.Value = dc.ConfigurationId;
					model.ConfigurationId.OriginalValue = model.ConfigurationId.Value;
				}

				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// A null or empty contract list returns the list argument as given, possibly null, and
		/// leaves HasMoreChildNodes unchanged.
		/// </summary>
		public static NodeBase<MenuConfigurationOwnerModelValueNode> Transform(NodeBase<MenuConfigurationOwnerModelValueNode> list, CustomListDataContract<DataContracts::MenuConfigurationOwnerDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MenuConfigurationOwnerModelValueNode>();
				}

				// Passes on the service's flag that more entities exist beyond this page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing child nodes must have distinct InternalUIDs, because ToDictionary
				// throws on a repeated key.
				Dictionary<Guid, MenuConfigurationOwnerModel> dictionaryUID2Model = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (DataContracts::MenuConfigurationOwnerDataContract dc in dcs.Items)
				{
					if (dictionaryUID2Model.ContainsKey(dc.InternalUID) == false)
					{
						MenuConfigurationOwnerModel model = Transform(null, dc);
						list.AddChildNode(new MenuConfigurationOwnerModelValueNode(model));
						// The new model is registered so that a later contract with the same
						// InternalUID in this batch updates it. Items with UIDs A, B, A give two
						// nodes, and the second A overwrites the fields of the first.
						dictionaryUID2Model.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dictionaryUID2Model[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


		/// <summary>
		/// Same mapping as the read overload, but with no audit fields.
		/// </summary>
		public static MenuConfigurationOwnerModel Transform(MenuConfigurationOwnerModel model, DataContracts::MenuConfigurationOwnerCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new MenuConfigurationOwnerModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				if(dc.ConfigurationId.HasValue)
				{
					model.ConfigurationId.Value = dc.ConfigurationId;
					model.ConfigurationId.OriginalValue = model.ConfigurationId.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Same merge by InternalUID as the read-contract list overload, using the create-contract
		/// mapping for each item.
		/// </summary>
		public static NodeBase<MenuConfigurationOwnerModelValueNode> Transform(NodeBase<MenuConfigurationOwnerModelValueNode> list, CustomListDataContract<DataContracts::MenuConfigurationOwnerCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MenuConfigurationOwnerModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, MenuConfigurationOwnerModel> dictionaryUID2Model = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (DataContracts::MenuConfigurationOwnerCreateDataContract dc in dcs.Items)
				{
					if (dictionaryUID2Model.ContainsKey(dc.InternalUID) == false)
					{
						MenuConfigurationOwnerModel model = Transform(null, dc);
						list.AddChildNode(new MenuConfigurationOwnerModelValueNode(model));
						dictionaryUID2Model.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dictionaryUID2Model[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


		/// <summary>
		/// Same as the create mapping, plus VersionNumber, which is copied even when the contract's
		/// other optional field is absent.
		/// </summary>
		public static MenuConfigurationOwnerModel Transform(MenuConfigurationOwnerModel model, DataContracts::MenuConfigurationOwnerUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new MenuConfigurationOwnerModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				if(dc.ConfigurationId.HasValue)
				{
					model.ConfigurationId.Value = dc.ConfigurationId;
					model.ConfigurationId.OriginalValue = model.ConfigurationId.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge by InternalUID, using the update-contract mapping so VersionNumber is
		/// refreshed on nodes that already exist.
		/// </summary>
		public static NodeBase<MenuConfigurationOwnerModelValueNode> Transform(NodeBase<MenuConfigurationOwnerModelValueNode> list, CustomListDataContract<DataContracts::MenuConfigurationOwnerUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MenuConfigurationOwnerModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, MenuConfigurationOwnerModel> dictionaryUID2Model = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (DataContracts::MenuConfigurationOwnerUpdateDataContract dc in dcs.Items)
				{
					if (dictionaryUID2Model.ContainsKey(dc.InternalUID) == false)
					{
						MenuConfigurationOwnerModel model = Transform(null, dc);
						list.AddChildNode(new MenuConfigurationOwnerModelValueNode(model));
						dictionaryUID2Model.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dictionaryUID2Model[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		#endregion

		#region Transform ApplicationUserProfileGetByOwner

		/// <summary>
		/// Returns null for a null model. Otherwise each contract field is set only when the
		/// model's wrapper is non-null and HasValue, so unset fields keep the contract's defaults.
		/// </summary>
		public static DataContracts::GetApplicationUserProfilesByOwnerQueryResultSetDataContract Transform(GetApplicationUserProfilesByOwnerQueryResultSetModel model)
		{
			DataContracts::GetApplicationUserProfilesByOwnerQueryResultSetDataContract dc = null;
			if(model != null)
			{
				dc = new DataContracts::GetApplicationUserProfilesByOwnerQueryResultSetDataContract();
				
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value;
				}
				if(model.OwnerType != null && model.OwnerType.HasValue)
				{
					// The enum is converted by a numeric cast, so the two enum types must keep
					// matching underlying values.
					dc.OwnerType = (Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileOwnerTypeDataContract)model.OwnerType.Value;
				}
				if(model.OwnerCode != null && model.OwnerCode.HasValue)
				{
					dc.OwnerCode = model.OwnerCode.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					// Id, IsFromBU and RelatedBUId are unwrapped a second time, because the
					// wrapper's Value is itself nullable.
					dc.Id = model.Id.Value.Value;
				}
				if(model.IsFromBU != null && model.IsFromBU.HasValue)
				{
					dc.IsFromBU = model.IsFromBU.Value.Value;
				}
				if(model.RelatedBU != null && model.RelatedBU.HasValue)
				{
					dc.RelatedBU = model.RelatedBU.Value;
				}
				if(model.RelatedBUId != null && model.RelatedBUId.HasValue)
				{
					dc.RelatedBUId = model.RelatedBUId.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when there are no models or no child nodes.
		/// Otherwise it keeps the order of the child nodes.
		/// </summary>
		public static CustomListDataContract<DataContracts::GetApplicationUserProfilesByOwnerQueryResultSetDataContract> Transform(NodeBase<GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<DataContracts::GetApplicationUserProfilesByOwnerQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DataContracts::GetApplicationUserProfilesByOwnerQueryResultSetDataContract>();
				dcs.Items = new CustomList<DataContracts::GetApplicationUserProfilesByOwnerQueryResultSetDataContract>();
				foreach (GetApplicationUserProfilesByOwnerQueryResultSetModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}

			return dcs;
		}

		#endregion
	}
}
