/*
 * Converts cache-instance data contracts (read, create and update shapes) into CacheInstanceModel
 * objects and node lists, and turns an edited model collection back into one create/update/delete
 * list contract. The single-item Transform overloads copy each contract field into both Value and
 * OriginalValue of the matching model field. The list overloads merge contracts into an existing
 * node list by InternalUID: models already present are reused, and new ones are appended.
 * TransformToCUDList goes the other way, sorting nodes by Id into new and existing entries and
 * adding removed ids. The last overload hands the create and update converters to
 * ModelsAdapterHelper.TransformLists.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.SOA;
using o = Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
	public static partial class ConfigurationModelsAdapter {

		#region Transform CacheInstanceModel

		/// <summary>
		/// A null dc returns model exactly as passed, which may be null; otherwise a given model is
		/// overwritten in place rather than copied, so callers holding it see the new values.
		/// </summary>
		public static CacheInstanceModel Transform(CacheInstanceModel model, CacheInstanceDataContract dc) {
			if (dc != null) {

				if (model == null) {
					model = new CacheInstanceModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.FriendlyName.Value = dc.FriendlyName;
				model.FriendlyName.OriginalValue = model.FriendlyName.Value;
				model.FullName.Value = dc.FullName;
				model.FullName.OriginalValue = model.FullName.Value;
				// When the contract carries no id collection, the model keeps whatever collection
				// it already had instead of being cleared.
				if (dc.DeployedApplicationInfosIds != null) {
					// check and fill lookup collection
				    model.DeployedApplicationInfosIds.Value = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.DeployedApplicationInfosIds);
				    model.DeployedApplicationInfosIds.OriginalValue = model.DeployedApplicationInfosIds.Value;
				    model.DeployedApplicationInfosIds.MarkAsSaved();
				}
				
			    // Only this read-contract overload copies audit data; the create and update
			    // overloads leave audit fields untouched.
			    Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		
		public static NodeBase<CacheInstanceModelValueNode> Transform(
			NodeBase<CacheInstanceModelValueNode> list,
            CustomListDataContract<CacheInstanceDataContract> dcs) {

			// With a null or empty contract list the input list comes back unchanged, possibly
			// null, and HasMoreChildNodes is not touched.
			if (dcs != null && dcs.Count > 0) {

				if (list == null) {
					list = new NodeBase<CacheInstanceModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Dictionary to easily find already presented models - to avoid list searching
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				// The dictionary above needs the incoming list to hold no two nodes with the same
				// InternalUID, since ToDictionary throws on a duplicate key.
				CacheInstanceModel model;
				foreach(CacheInstanceDataContract dc in dcs.Items) {
					// Example: list holds UID A, dcs holds A then B; A's model is updated in place
					// and B gets a new node appended after it.
					if (!dict.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new CacheInstanceModelValueNode(model));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it instead of adding a second node.
						dict.Add(dc.InternalUID, model);
					} else {
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


		/// <summary>
		/// Same mapping as the read overload but without audit data.
		/// </summary>
		public static CacheInstanceModel Transform(CacheInstanceModel model, CacheInstanceCreateDataContract dc) {
			if (dc != null) {

				if (model == null) {
					model = new CacheInstanceModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.FriendlyName.Value = dc.FriendlyName;
				model.FriendlyName.OriginalValue = model.FriendlyName.Value;
				model.FullName.Value = dc.FullName;
				model.FullName.OriginalValue = model.FullName.Value;
				if (dc.DeployedApplicationInfosIds != null) {
					// check and fill lookup collection
				    model.DeployedApplicationInfosIds.Value = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.DeployedApplicationInfosIds);
				    model.DeployedApplicationInfosIds.OriginalValue = model.DeployedApplicationInfosIds.Value;
				    model.DeployedApplicationInfosIds.MarkAsSaved();
				}
			}
			return model;
		}
		
		/// <summary>
		/// Merges create contracts the same way as the read-list overload, keyed by InternalUID.
		/// </summary>
		public static NodeBase<CacheInstanceModelValueNode> Transform(
			NodeBase<CacheInstanceModelValueNode> list,
            CustomListDataContract<CacheInstanceCreateDataContract> dcs) {

			if (dcs != null && dcs.Count > 0) {

				if (list == null) {
					list = new NodeBase<CacheInstanceModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Dictionary to easily find already presented models - to avoid list searching
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				CacheInstanceModel model;
				foreach(CacheInstanceCreateDataContract dc in dcs.Items) {
					if (!dict.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new CacheInstanceModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					} else {
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


		/// <summary>
		/// Besides the shared fields, the update contract also supplies VersionNumber.
		/// </summary>
		public static CacheInstanceModel Transform(CacheInstanceModel model, CacheInstanceUpdateDataContract dc) {
			if (dc != null) {

				if (model == null) {
					model = new CacheInstanceModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.FriendlyName.Value = dc.FriendlyName;
				model.FriendlyName.OriginalValue = model.FriendlyName.Value;
				model.FullName.Value = dc.FullName;
				model.FullName.OriginalValue = model.FullName.Value;
				if (dc.DeployedApplicationInfosIds != null) {
					// check and fill lookup collection
				    model.DeployedApplicationInfosIds.Value = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.DeployedApplicationInfosIds);
				    model.DeployedApplicationInfosIds.OriginalValue = model.DeployedApplicationInfosIds.Value;
				    model.DeployedApplicationInfosIds.MarkAsSaved();
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Merges update contracts the same way as the read-list overload, keyed by InternalUID.
		/// </summary>
		public static NodeBase<CacheInstanceModelValueNode> Transform(
			NodeBase<CacheInstanceModelValueNode> list,
            CustomListDataContract<CacheInstanceUpdateDataContract> dcs) {

			if (dcs != null && dcs.Count > 0) {

				if (list == null) {
					list = new NodeBase<CacheInstanceModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Dictionary to easily find already presented models - to avoid list searching
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				CacheInstanceModel model;
				foreach(CacheInstanceUpdateDataContract dc in dcs.Items) {
					if (!dict.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new CacheInstanceModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					} else {
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


		/// <summary>
		/// Returns null when model is null or when there are neither nodes nor removed ids; each
		/// section list is created only on first use, so sections with no entries stay null.
		/// </summary>
		public static CacheInstanceCUDListDataContract TransformToCUDList(CacheInstanceModelValueNodeCollectionValueNode model) {

			CacheInstanceCUDListDataContract dc = null;

			if (model != null) {

				// retrieve new and existing models
				if (model.HasValue) {
					foreach(CacheInstanceModelValueNode node in model.Value) {
						// A missing Id or one of zero or below marks the entity as not yet stored,
						// so it goes through TransformToCreate; any positive Id goes through
						// TransformToUpdate.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
							if (dc == null) {
								dc = new CacheInstanceCUDListDataContract();
							}

							if (dc.NewEntities == null) {
								dc.NewEntities = new CustomListDataContract<CacheInstanceCreateDataContract>();
								dc.NewEntities.Items = new Collections.CustomList<CacheInstanceCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(node.Value));
						} else {
							if (dc == null) {
								dc = new CacheInstanceCUDListDataContract();
							}

							if (dc.ExistingEntities == null) {
								dc.ExistingEntities = new CustomListDataContract<CacheInstanceUpdateDataContract>();
								dc.ExistingEntities.Items = new Collections.CustomList<CacheInstanceUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}

					}
				}

				// append removed models ids
				if (model.RemovedIds != null && model.RemovedIds.Count > 0) {

					if (dc == null) {
						dc = new CacheInstanceCUDListDataContract();
					}

					if (dc.DeletedEntities == null) {
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new Collections.CustomList<long>();
					}

					// Example: nodes with Ids 0 and 5 plus RemovedIds {7} give one new entity, one
					// existing entity and DeletedEntities [7].
					foreach(long id in model.RemovedIds) {
						dc.DeletedEntities.Add(id);
					}
				}
			}

			return dc;

		}

        /// <summary>
        /// Passes a fresh empty node list alongside the given one, plus the create and update
        /// single-item Transform overloads as converters; how these are combined is decided inside
        /// TransformLists.
        /// </summary>
        public static NodeBase<CacheInstanceModelValueNode> Transform(
            NodeBase<CacheInstanceModelValueNode> list,
            CacheInstanceCUDListDataContract dc) {

            return ModelsAdapterHelper.TransformLists<CacheInstanceCUDListDataContract, CacheInstanceCreateDataContract, CacheInstanceUpdateDataContract, CacheInstanceModelValueNode, CacheInstanceModel>(
                dc, list, new NodeBase<CacheInstanceModelValueNode>(), Transform, Transform);
        }
		#endregion
	}
}
