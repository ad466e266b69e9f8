/*
 * Converts between MVC view models and service data contracts for deployed application info,
 * unique-id query results and cache instances. The contract-to-model overloads copy each contract
 * value into the model's field wrappers and set OriginalValue equal to Value, so a freshly loaded
 * model starts out unmodified. The tree overloads merge a contract list into a NodeBase by
 * InternalUID: unknown ids get new child nodes, and known ids update their existing models in
 * place. The model-to-contract overloads copy only wrappers that exist and have a value, return
 * null for null input, and return null for an empty tree rather than an empty list.
 */
using Fenlalio.CommonLibrary.MvcBase.Configuration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
	public static partial class ConfigurationModelsAdapter
	{
		/// <summary>
		/// Fills the given model from dc, creating a model only when dc is non-null. When dc is
		/// null, the model comes back untouched, even if it is null.
		/// </summary>
		public static DeployedApplicationInfoModel Transform(DeployedApplicationInfoModel model, Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new DeployedApplicationInfoModel();
				}
				
				// InternalUID is a plain property, not a wrapper, and it is the key the tree merge
				// below matches on.
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just loaded makes the field count as
				// unchanged relative to the server.
				model.Id.OriginalValue = model.Id.Value;
				// PortalId and CacheInstanceApplication are copied only when non-null, so a null
				// in the contract leaves the model's earlier value and OriginalValue in place. All
				// other fields are assigned unconditionally.
				if (dc.PortalId != null) 
				{
					model.PortalId.Value = dc.PortalId;
					model.PortalId.OriginalValue = model.PortalId.Value;
				}
				model.ClusterId.Value = dc.ClusterId;
				model.ClusterId.OriginalValue = model.ClusterId.Value;
				model.NodeId.Value = dc.NodeId;
				model.NodeId.OriginalValue = model.NodeId.Value;
				model.ApplicationUrl.Value = dc.ApplicationUrl;
				model.ApplicationUrl.OriginalValue = model.ApplicationUrl.Value;
				model.IsFrontEndApplication.Value = dc.IsFrontEndApplication;
				model.IsFrontEndApplication.OriginalValue = model.IsFrontEndApplication.Value;
				if (dc.CacheInstanceApplication != null) 
				{
					model.CacheInstanceApplication.Value = dc.CacheInstanceApplication;
					model.CacheInstanceApplication.OriginalValue = model.CacheInstanceApplication.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			
			return model;
		}


		/// <summary>
		/// Merges a page of contracts into the tree and returns it, creating the tree if it is
		/// null.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract> dcs)
		{
			// A null or empty dcs returns the list as passed, possibly null, and leaves
			// HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DeployedApplicationInfoModelValueNode>();
				}
					list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Indexes the existing child models by InternalUID. LINQ ToDictionary throws if
				// two existing nodes share an InternalUID.
				var toUpdate = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				DeployedApplicationInfoModel temp;
				foreach (var dc in dcs.Items)
				{
					if (!toUpdate.ContainsKey(dc.InternalUID))
					{
						temp = Transform((DeployedApplicationInfoModel)null, dc);
						list.AddChildNode(new DeployedApplicationInfoModelValueNode(temp));
						// Registering the new model means a repeated InternalUID later in the same
						// dcs updates this model instead of adding a second node. For example,
						// items A, B, A yield two nodes, and the second A's values overwrite the
						// first.
						toUpdate.Add(dc.InternalUID, temp);
					}
					else
					{
						// The existing model is mutated in place, so the node already in the tree
						// keeps the same model reference and shows the new values.
						Transform(toUpdate[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		
		/// <summary>
		/// Builds a query-result contract from the model, or returns null when the model is null.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Configuration.GetAllUniqueIdsQueryResultSetDataContract Transform(GetAllUniqueIdsQueryResultSetModel model)
		{
			var dc = default(Fenlalio.CommonLibrary.Services.Contracts.Configuration.GetAllUniqueIdsQueryResultSetDataContract);
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Configuration.GetAllUniqueIdsQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// NodeUniqueId is copied only when its wrapper exists and has a value. Otherwise
				// the contract keeps its default.
				if (model.NodeUniqueId != null && model.NodeUniqueId.HasValue)
				{
					dc.NodeUniqueId = model.NodeUniqueId.Value;
				}
			}
			return dc;
		}
		
		/// <summary>
		/// Converts each child node's model in child order. A null tree or one without children
		/// yields null, not an empty list.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.GetAllUniqueIdsQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllUniqueIdsQueryResultSetModelValueNode> models)
		{
			var list = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.GetAllUniqueIdsQueryResultSetDataContract>);
			if (models != null && models.HasChildNodes)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.GetAllUniqueIdsQueryResultSetDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Configuration.GetAllUniqueIdsQueryResultSetDataContract>();
				foreach (var child in models.ChildNodes)
				{
					list.Items.Add(Transform(child.Value));
				}
			}
			return list;
		}


		/// <summary>
		/// Same pattern as the deployed-application overload: creates the model only when dc is
		/// non-null and marks the loaded value as original.
		/// </summary>
		public static GetAllUniqueIdsQueryResultSetModel Transform(GetAllUniqueIdsQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Configuration.GetAllUniqueIdsQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetAllUniqueIdsQueryResultSetModel();
				}
				
				model.InternalUID = dc.InternalUID;

				model.NodeUniqueId.Value = dc.NodeUniqueId;
				model.NodeUniqueId.OriginalValue = model.NodeUniqueId.Value;
			}
			
			return model;
		}


		/// <summary>
		/// Mirrors the deployed-application merge. Nodes are matched by InternalUID, new ids are
		/// appended, and repeated ids within dcs collapse onto one node.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllUniqueIdsQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllUniqueIdsQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.GetAllUniqueIdsQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllUniqueIdsQueryResultSetModelValueNode>();
				}
					list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var toUpdate = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				GetAllUniqueIdsQueryResultSetModel temp;
				foreach (var dc in dcs.Items)
				{
					if (!toUpdate.ContainsKey(dc.InternalUID))
					{
						temp = Transform((GetAllUniqueIdsQueryResultSetModel)null, dc);
						list.AddChildNode(new GetAllUniqueIdsQueryResultSetModelValueNode(temp));
						toUpdate.Add(dc.InternalUID, temp);
					}
					else
					{
						Transform(toUpdate[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		
		/// <summary>
		/// General cache-instance contract. It is the only cache-instance variant here that also
		/// gets audit data.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceDataContract Transform(CacheInstanceModel model)
		{
			var dc = default(Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceDataContract);
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.FriendlyName != null && model.FriendlyName.HasValue)
				{
					dc.FriendlyName = model.FriendlyName.Value;
				}
				if (model.FullName != null && model.FullName.HasValue)
				{
					dc.FullName = model.FullName.Value;
				}
				if (model.DeployedApplicationInfosIds != null)
				{
					// The id collection is checked for null only, with no HasValue test, and is
					// converted by its own Transform call.
					dc.DeployedApplicationInfosIds = model.DeployedApplicationInfosIds.Transform();
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// The Id wrapper's Value is itself unwrapped with a second .Value to reach the
					// contract's Id type.
					dc.Id = model.Id.Value.Value;
				}
				// Audit fields are filled after all other fields, from the model.
				// TransformToCreate and TransformToUpdate do not call this.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
		
		/// <summary>
		/// Converts each child through the general Transform, so each item carries audit data. A
		/// tree with no children yields null.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CacheInstanceModelValueNode> models)
		{
			var list = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceDataContract>);
			if (models != null && models.HasChildNodes)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceDataContract>();
				foreach (var child in models.ChildNodes)
				{
					list.Items.Add(Transform(child.Value));
				}
			}
			return list;
		}
		
		/// <summary>
		/// Create contract: copies the same fields as the general Transform but without audit data
		/// or VersionNumber.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceCreateDataContract TransformToCreate(CacheInstanceModel model)
		{
			var dc = default(Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceCreateDataContract);
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.FriendlyName != null && model.FriendlyName.HasValue)
				{
					dc.FriendlyName = model.FriendlyName.Value;
				}
				if (model.FullName != null && model.FullName.HasValue)
				{
					dc.FullName = model.FullName.Value;
				}
				if (model.DeployedApplicationInfosIds != null)
				{
					dc.DeployedApplicationInfosIds = model.DeployedApplicationInfosIds.Transform();
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			}
			return dc;
		}
		
		/// <summary>
		/// List form of TransformToCreate. It returns null for a null or childless tree, so callers
		/// must handle null rather than an empty list.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CacheInstanceModelValueNode> models)
		{
			var list = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceCreateDataContract>);
			if (models != null && models.HasChildNodes)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceCreateDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceCreateDataContract>();
				foreach (var child in models.ChildNodes)
				{
					list.Items.Add(TransformToCreate(child.Value));
				}
			}
			return list;
		}
		
		/// <summary>
		/// Update contract: like the create variant, plus VersionNumber.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceUpdateDataContract TransformToUpdate(CacheInstanceModel model)
		{
			var dc = default(Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceUpdateDataContract);
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceUpdateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.FriendlyName != null && model.FriendlyName.HasValue)
				{
					dc.FriendlyName = model.FriendlyName.Value;
				}
				if (model.FullName != null && model.FullName.HasValue)
				{
					dc.FullName = model.FullName.Value;
				}
				if (model.DeployedApplicationInfosIds != null)
				{
					dc.DeployedApplicationInfosIds = model.DeployedApplicationInfosIds.Transform();
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// VersionNumber is copied only when its wrapper is present and has a value.
					// Otherwise the contract keeps its default version.
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc;
		}
		
		/// <summary>
		/// List form of TransformToUpdate. Each child becomes one update contract in child order,
		/// and a childless tree yields null.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CacheInstanceModelValueNode> models)
		{
			var list = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceUpdateDataContract>);
			if (models != null && models.HasChildNodes)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceUpdateDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Configuration.CacheInstanceUpdateDataContract>();
				foreach (var child in models.ChildNodes)
				{
					list.Items.Add(TransformToUpdate(child.Value));
				}
			}
			return list;
		}
	}
}
