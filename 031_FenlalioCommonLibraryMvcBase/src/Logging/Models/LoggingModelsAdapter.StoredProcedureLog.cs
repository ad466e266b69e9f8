/*
 * Converts stored procedure log models to and from their service data contracts, singly and as
 * tree node lists. The TransformToUpdate and TransformToCreate methods copy only model fields that
 * are set into new create or update contracts. The Transform overloads go the other way: they fill
 * a new or existing model from a returned contract, and can merge a list of contracts into a node
 * tree keyed by InternalUID.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.SOA;




namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
	{
		        /// <summary>
		        /// Returns null for a null model. InternalUID is always copied. Every other field
		        /// is copied only when its wrapper exists and HasValue is true, so unset fields
		        /// keep the contract's defaults. Id, UniqueId and VersionNumber need a second
		        /// .Value because the wrapped value is itself unwrapped.
		        /// </summary>
		        public static StoredProcedureLogUpdateDataContract TransformToUpdate(StoredProcedureLogModel model)
		{
			StoredProcedureLogUpdateDataContract dc = null;
			
			if (model != null) {
				dc = new StoredProcedureLogUpdateDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
				if (model.CompanyCode != null && model.CompanyCode.HasValue) { dc.CompanyCode = model.CompanyCode.Value; }
				if (model.UserCode != null && model.UserCode.HasValue) { dc.UserCode = model.UserCode.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.UniqueId != null && model.UniqueId.HasValue) { dc.UniqueId = model.UniqueId.Value.Value; }
				if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue) { dc.ExecutionUniqueId = model.ExecutionUniqueId.Value; }
				if (model.ExecutionTime != null && model.ExecutionTime.HasValue) { dc.ExecutionTime = model.ExecutionTime.Value; }
				if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
			}
			
			return dc;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes. Each
		/// child's Value goes through the single-model overload, so a child whose Value is null
		/// adds a null item.
		/// </summary>
		public static CustomListDataContract<StoredProcedureLogUpdateDataContract> TransformToUpdate(NodeBase<StoredProcedureLogModelValueNode> models)
		{
			CustomListDataContract<StoredProcedureLogUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<StoredProcedureLogUpdateDataContract>();
				dcs.Items = new CustomList<StoredProcedureLogUpdateDataContract>();
				foreach(StoredProcedureLogModelValueNode node in models.ChildNodes) {
					dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}
			
			return dcs;
		}
		
	
		/// <summary>
		/// Follows the same copy rules as the update overload but sets no VersionNumber.
		/// </summary>
		public static StoredProcedureLogCreateDataContract TransformToCreate(StoredProcedureLogModel model)
		{
			StoredProcedureLogCreateDataContract dc = null;
			
			if (model != null) {
				dc = new StoredProcedureLogCreateDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
				if (model.CompanyCode != null && model.CompanyCode.HasValue) { dc.CompanyCode = model.CompanyCode.Value; }
				if (model.UserCode != null && model.UserCode.HasValue) { dc.UserCode = model.UserCode.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.UniqueId != null && model.UniqueId.HasValue) { dc.UniqueId = model.UniqueId.Value.Value; }
				if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue) { dc.ExecutionUniqueId = model.ExecutionUniqueId.Value; }
				if (model.ExecutionTime != null && model.ExecutionTime.HasValue) { dc.ExecutionTime = model.ExecutionTime.Value; }
			}
			
			return dc;
		}
		
		/// <summary>
		/// Mirrors the update list overload. A null or childless tree gives null, and a child with
		/// a null Value adds a null item.
		/// </summary>
		public static CustomListDataContract<StoredProcedureLogCreateDataContract> TransformToCreate(NodeBase<StoredProcedureLogModelValueNode> models)
		{
			CustomListDataContract<StoredProcedureLogCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<StoredProcedureLogCreateDataContract>();
				dcs.Items = new CustomList<StoredProcedureLogCreateDataContract>();
				foreach(StoredProcedureLogModelValueNode node in models.ChildNodes) {
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}
			
			return dcs;
		}
		
		/// <summary>
		/// A null contract returns the model untouched, which may be null. Each copied field sets
		/// Value and then OriginalValue to the same value, so both match after loading.
		/// </summary>
		public static StoredProcedureLogModel Transform(StoredProcedureLogModel model, StoredProcedureLogDataContract dc)
		{
			if (dc != null) {
				if (model == null)
				{
					model = new StoredProcedureLogModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
				// CompanyCode and UserCode are only overwritten when the contract supplies them,
				// so an existing model keeps its earlier values otherwise.
				if (dc.CompanyCode != null) {model.CompanyCode.Value = dc.CompanyCode;model.CompanyCode.OriginalValue = model.CompanyCode.Value;} 
				if (dc.UserCode != null) {model.UserCode.Value = dc.UserCode;model.UserCode.OriginalValue = model.UserCode.Value;} 
				model.UniqueId.Value = dc.UniqueId; model.UniqueId.OriginalValue = model.UniqueId.Value;
				// ExecutionUniqueId and ExecutionTime follow the same rule, applied only when the
				// nullable has a value.
				if (dc.ExecutionUniqueId.HasValue) { model.ExecutionUniqueId.Value = dc.ExecutionUniqueId; model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value; }
				if (dc.ExecutionTime.HasValue) { model.ExecutionTime.Value = dc.ExecutionTime; model.ExecutionTime.OriginalValue = model.ExecutionTime.Value; }
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Merges contracts into the tree by InternalUID. A null or empty contract list returns the
		/// tree as given, which may be null.
		/// </summary>
		public static NodeBase<StoredProcedureLogModelValueNode> Transform(NodeBase<StoredProcedureLogModelValueNode> list, CustomListDataContract<StoredProcedureLogDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<StoredProcedureLogModelValueNode>();
				}

				StoredProcedureLogModel model;
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup is built from the existing nodes. ToDictionary throws if two nodes
				// already share an InternalUID.
				var cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (StoredProcedureLogDataContract dc in dcs.Items)
				{
					// For example, a tree holding A and contracts for A and B updates A's model in
					// place and appends a new node for B.
					if (!cache.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new StoredProcedureLogModelValueNode(model));
						// Adding the new model to the lookup means a later contract with the same
						// InternalUID updates it instead of adding a second node.
						cache.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(cache[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Matches the data contract overload except that it skips the audit fill and always copies
		/// VersionNumber, so the model carries the version from the update contract.
		/// </summary>
		public static StoredProcedureLogModel Transform(StoredProcedureLogModel model, StoredProcedureLogUpdateDataContract dc)
		{
			if (dc != null) {
				if (model == null)
				{
					model = new StoredProcedureLogModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
				if (dc.CompanyCode != null) {model.CompanyCode.Value = dc.CompanyCode;model.CompanyCode.OriginalValue = model.CompanyCode.Value;} 
				if (dc.UserCode != null) {model.UserCode.Value = dc.UserCode;model.UserCode.OriginalValue = model.UserCode.Value;} 
				model.UniqueId.Value = dc.UniqueId; model.UniqueId.OriginalValue = model.UniqueId.Value;
				if (dc.ExecutionUniqueId.HasValue) { model.ExecutionUniqueId.Value = dc.ExecutionUniqueId; model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value; }
				if (dc.ExecutionTime.HasValue) { model.ExecutionTime.Value = dc.ExecutionTime; model.ExecutionTime.OriginalValue = model.ExecutionTime.Value; }
				model.VersionNumber.Value = dc.VersionNumber; model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}
	}
}
