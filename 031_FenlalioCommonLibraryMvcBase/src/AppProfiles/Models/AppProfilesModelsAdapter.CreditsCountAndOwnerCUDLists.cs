/*
 * Converts editable view-model collections of three kinds (credits counts, application profile
 * owners and menu configuration owners) into create/update/delete batches for the service layer,
 * and merges such batches back into view-model node lists. Each TransformToCUDList walks a
 * collection's nodes and uses their Id to send each one to a new-entity list or an existing-entity
 * list, through the per-item TransformToCreate and TransformToUpdate overloads, then adds the
 * collection's removed ids as deletions. Each Transform overload passes a batch to
 * ModelsAdapterHelper.TransformLists together with item-level Transform overloads. All methods are
 * static and share no state, so they can be called in any order.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// Provides static methods for the transformation between Service Data Contract (DC) objects and View Models.
    /// </summary>
	public static partial class AppProfilesModelsAdapter {
		#region CreditsCountModelValueNodeCollectionValueNode
	/// <summary>
	/// Transforms from CreditsCountModelValueNode into CreditsCountCUDListDataContract
	/// </summary>
        /// <param name="model">Input view model object.</param>
        /// <returns>Transformed instance of type <see cref="CreditsCountCUDListDataContract"/></returns>
		public static CreditsCountCUDListDataContract TransformToCUDList(CreditsCountModelValueNodeCollectionValueNode model) {
            // The result stays null until there is something to add, so the caller gets null
            // rather than an empty batch in three cases: a null model, a model with no value and
            // no removed ids, or a value that is an empty collection with no removed ids.
            CreditsCountCUDListDataContract result = null;
            if (model != null) {
				if (model.HasValue) {
					foreach (CreditsCountModelValueNode node in model.Value) {
						// A node counts as new when its Id is missing or not positive. For
						// example, an Id of null, 0 or -3 sends the node to NewEntities, while an
						// Id of 42 sends it to ExistingEntities.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
							// The batch and each of its lists are created lazily, the first time
							// an entry of that kind turns up, so a kind with no entries stays null
							// in the result instead of holding an empty list.
							if (result == null) {
								result = new CreditsCountCUDListDataContract();
							} if(result.NewEntities == null) {
								result.NewEntities = new CustomListDataContract<CreditsCountCreateDataContract>();
								// The wrapper's Items is given a list as well before the first
								// Add, so both levels exist when the first create entry is
								// appended.
								result.NewEntities.Items = new CustomList<CreditsCountCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(node.Value));								
						} else {
							if (result == null) {
								result = new CreditsCountCUDListDataContract();
							} if(result.ExistingEntities == null) {
								result.ExistingEntities = new CustomListDataContract<CreditsCountUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<CreditsCountUpdateDataContract>();
							}
							// Nodes with a positive Id become update entries through the per-item
							// TransformToUpdate overload and keep their original order.
							result.ExistingEntities.Add(TransformToUpdate(node.Value));									
						}
					}
				}
				// Removed ids are handled even when HasValue is false, so a collection whose items
				// were all removed still produces a batch. For example, RemovedIds {5, 9} with no
				// value gives DeletedEntities holding 5 then 9, with NewEntities and
				// ExistingEntities left null.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if (result == null) {
						result = new CreditsCountCUDListDataContract();
					} if(result.DeletedEntities == null) {
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					// Ids are copied one at a time in enumeration order, and duplicates are not
					// filtered out.
					foreach (long id in model.RemovedIds) {
						result.DeletedEntities.Add(id);
					}
				}
            }
            return result;
        }
		#region CreditsCountCUDListDataContract
	/// <summary>
	/// Transforms from CUDList&lt;CreditsCountCreateDataContract,CreditsCountUpdateDataContract&gt; into a list of CreditsCountModelValueNode
	/// </summary>
	/// <param name="list">View model list to fill.</param>
	/// <param name="dc">Input data contract list.</param>
    /// <returns>Transformed and updated list of <see cref="CreditsCountModelValueNode"/> items</returns>
        public static NodeBase<CreditsCountModelValueNode> Transform(NodeBase<CreditsCountModelValueNode> list, CreditsCountCUDListDataContract dc) {
			// The merge is left to ModelsAdapterHelper.TransformLists, whose type arguments name
			// the batch, its create and update item types, the node type and the model type. A
			// fresh empty NodeBase is passed next to the target list. The two Transform method
			// groups bind to whichever overloads of this class match the delegate types the helper
			// expects.
			return ModelsAdapterHelper.TransformLists
<CreditsCountCUDListDataContract, 
CreditsCountCreateDataContract,
CreditsCountUpdateDataContract,
CreditsCountModelValueNode,
CreditsCountModel>(dc, list, new NodeBase<CreditsCountModelValueNode>(), Transform, Transform);
        }
	#endregion
    #endregion
	#region ApplicationProfileOwnerModelValueNodeCollectionValueNode
	/// <summary>
	/// Transforms from ApplicationProfileOwnerModelValueNode into ApplicationProfileOwnerCUDListDataContract
	/// </summary>
        /// <param name="model">Input view model object.</param>
        /// <returns>Transformed instance of type <see cref="ApplicationProfileOwnerCUDListDataContract"/></returns>
		public static ApplicationProfileOwnerCUDListDataContract TransformToCUDList(ApplicationProfileOwnerModelValueNodeCollectionValueNode model) {
            // Like the credits-count version: the result is null unless there is at least one
            // owner node or one removed id.
            ApplicationProfileOwnerCUDListDataContract result = null;
            if (model != null) {
				if (model.HasValue) {
					foreach (ApplicationProfileOwnerModelValueNode node in model.Value) {
						// An owner node whose Id is null or at most zero is treated as not yet
						// stored and is converted with TransformToCreate.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
							if (result == null) {
								result = new ApplicationProfileOwnerCUDListDataContract();
							} if(result.NewEntities == null) {
								result.NewEntities = new CustomListDataContract<ApplicationProfileOwnerCreateDataContract>();
								result.NewEntities.Items = new CustomList<ApplicationProfileOwnerCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(node.Value));								
						} else {
							if (result == null) {
								result = new ApplicationProfileOwnerCUDListDataContract();
							} if(result.ExistingEntities == null) {
								result.ExistingEntities = new CustomListDataContract<ApplicationProfileOwnerUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<ApplicationProfileOwnerUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(node.Value));									
						}
					}
				}
				// Deletions are collected after creates and updates, whatever the state of
				// HasValue, and the batch is created here if no node created it earlier.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if (result == null) {
						result = new ApplicationProfileOwnerCUDListDataContract();
					} if(result.DeletedEntities == null) {
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (long id in model.RemovedIds) {
						result.DeletedEntities.Add(id);
					}
				}
            }
            return result;
        }
		#region ApplicationProfileOwnerCUDListDataContract
	/// <summary>
	/// Transforms from CUDList&lt;ApplicationProfileOwnerCreateDataContract,ApplicationProfileOwnerUpdateDataContract&gt; into a list of ApplicationProfileOwnerModelValueNode
	/// </summary>
	/// <param name="list">View model list to fill.</param>
	/// <param name="dc">Input data contract list.</param>
    /// <returns>Transformed and updated list of <see cref="ApplicationProfileOwnerModelValueNode"/> items</returns>
        public static NodeBase<ApplicationProfileOwnerModelValueNode> Transform(NodeBase<ApplicationProfileOwnerModelValueNode> list, ApplicationProfileOwnerCUDListDataContract dc) {
			// The same helper call is used with the application profile owner types, so the batch
			// is merged into the list in the same way as for credits counts.
			return ModelsAdapterHelper.TransformLists
<ApplicationProfileOwnerCUDListDataContract, 
ApplicationProfileOwnerCreateDataContract,
ApplicationProfileOwnerUpdateDataContract,
ApplicationProfileOwnerModelValueNode,
ApplicationProfileOwnerModel>(dc, list, new NodeBase<ApplicationProfileOwnerModelValueNode>(), Transform, Transform);
        }
	#endregion
    #endregion
	#region MenuConfigurationOwnerModelValueNodeCollectionValueNode
	/// <summary>
	/// Transforms from MenuConfigurationOwnerModelValueNode into MenuConfigurationOwnerCUDListDataContract
	/// </summary>
        /// <param name="model">Input view model object.</param>
        /// <returns>Transformed instance of type <see cref="MenuConfigurationOwnerCUDListDataContract"/></returns>
		public static MenuConfigurationOwnerCUDListDataContract TransformToCUDList(MenuConfigurationOwnerModelValueNodeCollectionValueNode model) {
            // Null is the result for a null model or for a model with no nodes and no removed ids.
            MenuConfigurationOwnerCUDListDataContract result = null;
            if (model != null) {
				if (model.HasValue) {
					foreach (MenuConfigurationOwnerModelValueNode node in model.Value) {
						// Menu configuration owner nodes are split by the same Id test: an Id that
						// is null or not positive means a create entry, and a positive Id means an
						// update entry.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
							if (result == null) {
								result = new MenuConfigurationOwnerCUDListDataContract();
							} if(result.NewEntities == null) {
								result.NewEntities = new CustomListDataContract<MenuConfigurationOwnerCreateDataContract>();
								result.NewEntities.Items = new CustomList<MenuConfigurationOwnerCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(node.Value));								
						} else {
							if (result == null) {
								result = new MenuConfigurationOwnerCUDListDataContract();
							} if(result.ExistingEntities == null) {
								result.ExistingEntities = new CustomListDataContract<MenuConfigurationOwnerUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<MenuConfigurationOwnerUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(node.Value));									
						}
					}
				}
				// Removed ids are appended as plain long values, so only the id of each deleted
				// owner goes into the batch.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if (result == null) {
						result = new MenuConfigurationOwnerCUDListDataContract();
					} if(result.DeletedEntities == null) {
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (long id in model.RemovedIds) {
						result.DeletedEntities.Add(id);
					}
				}
            }
            return result;
        }
		#region MenuConfigurationOwnerCUDListDataContract
	/// <summary>
	/// Transforms from CUDList&lt;MenuConfigurationOwnerCreateDataContract,MenuConfigurationOwnerUpdateDataContract&gt; into a list of MenuConfigurationOwnerModelValueNode
	/// </summary>
	/// <param name="list">View model list to fill.</param>
	/// <param name="dc">Input data contract list.</param>
    /// <returns>Transformed and updated list of <see cref="MenuConfigurationOwnerModelValueNode"/> items</returns>
        public static NodeBase<MenuConfigurationOwnerModelValueNode> Transform(NodeBase<MenuConfigurationOwnerModelValueNode> list, MenuConfigurationOwnerCUDListDataContract dc) {
			// The menu configuration owner types are passed to the same generic helper, with a
			// fresh NodeBase and the matching item-level Transform overloads.
			return ModelsAdapterHelper.TransformLists
<MenuConfigurationOwnerCUDListDataContract, 
MenuConfigurationOwnerCreateDataContract,
MenuConfigurationOwnerUpdateDataContract,
MenuConfigurationOwnerModelValueNode,
MenuConfigurationOwnerModel>(dc, list, new NodeBase<MenuConfigurationOwnerModelValueNode>(), Transform, Transform);
        }
	#endregion
    #endregion
	}
}
