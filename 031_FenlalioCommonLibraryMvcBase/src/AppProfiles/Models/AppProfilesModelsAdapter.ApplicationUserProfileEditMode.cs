/*
 * Converts edit-mode profile models, held singly or as child nodes of a tree node, to and from the
 * service's create, update and read data contracts. Outgoing, each model field is copied into a
 * contract only when it holds a value. Incoming, contract lists are merged into a node list keyed
 * by InternalUID: unknown keys become new child nodes, and known keys update the existing model in
 * place. Every field written from a contract has its original value set equal to the new value.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    public static partial class AppProfilesModelsAdapter
    {
		//ApplicationUserProfileEditMode
		public static CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract> TransformToCreate(NodeBase<ApplicationUserProfileEditModeModelValueNode> models)
        {
            CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract> customListDataContract = null;
            // A null root or one without children yields null, not an empty list, so callers must
            // check the result before reading Items.
            if (models != null && models.HasChildNodes)
            {
                customListDataContract = new CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract>();
                customListDataContract.Items = new CustomList<ApplicationUserProfileEditModeCreateDataContract>();
                // Each child's model becomes one create contract, in the same order as the child
                // nodes.
                foreach(ApplicationUserProfileEditModeModelValueNode node in models.ChildNodes)
                {
					customListDataContract.Items.Add(TransformToCreate(node.Value));
				}
			}
			return customListDataContract;
		}

		/// <summary>
		/// Returns null for a null model; otherwise copies InternalUID always and each wrapped
		/// field only when it holds a value, so an unset field stays at the contract's default.
		/// </summary>
		public static ApplicationUserProfileEditModeUpdateDataContract TransformToUpdate(ApplicationUserProfileEditModeModel model)
        {
            ApplicationUserProfileEditModeUpdateDataContract dc = null;
            if (model != null)
            {
				dc = new ApplicationUserProfileEditModeUpdateDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }
                // The mode is unwrapped twice, once from the field wrapper and once from its
                // nullable value.
                if (model.CurrentMode != null && model.CurrentMode.HasValue) dc.CurrentMode = model.CurrentMode.Value.Value;
                if (model.CurrentAction != null && model.CurrentAction.HasValue) dc.CurrentAction = model.CurrentAction.Value.Value;
                // Id and VersionNumber are narrowed by explicit casts to long and int to match the
                // update contract.
                if (model.Id != null && model.Id.HasValue) dc.Id = (long)model.Id.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = (int)model.VersionNumber.Value;
			}
			return dc;
		}

		/// <summary>
		/// Mirrors the create list conversion, so a null or childless root again yields null.
		/// </summary>
		public static CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract> TransformToUpdate(NodeBase<ApplicationUserProfileEditModeModelValueNode> models) 
        {
            CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract> customListDataContract = null;
            if (models != null && models.HasChildNodes)
            {
                customListDataContract = new CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract>();
                customListDataContract.Items = new CustomList<ApplicationUserProfileEditModeUpdateDataContract>();
                foreach(ApplicationUserProfileEditModeModelValueNode node in models.ChildNodes)
                {
					customListDataContract.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return customListDataContract;
		}

        /// <summary>
        /// Fills the given model, or a new one when it is null, from a read contract; a null
        /// contract returns the model argument untouched, which may be null.
        /// </summary>
        public static ApplicationUserProfileEditModeModel Transform(ApplicationUserProfileEditModeModel model, ApplicationUserProfileEditModeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ApplicationUserProfileEditModeModel();
                
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value makes the loaded value the baseline for
                // this field.
                model.Id.OriginalValue = model.Id.Value;
                // Mode and action are written only when the contract carries them, so on a merge
                // an existing model keeps its earlier mode or action rather than losing it.
                if (dc.CurrentMode.HasValue) {
					model.CurrentMode.Value = dc.CurrentMode;
					model.CurrentMode.OriginalValue = model.CurrentMode.Value;
				}
                if (dc.CurrentAction.HasValue) {
					model.CurrentAction.Value = dc.CurrentAction;
					model.CurrentAction.OriginalValue = model.CurrentAction.Value;
				}
                
                // Audit data is filled only for read contracts; the create and update overloads
                // below skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
		}

        /// <summary>
        /// A null or empty contract list leaves the node list as passed, even null, and does not
        /// touch HasMoreChildNodes.
        /// </summary>
        public static NodeBase<ApplicationUserProfileEditModeModelValueNode> Transform(NodeBase<ApplicationUserProfileEditModeModelValueNode> list, CustomListDataContract<ApplicationUserProfileEditModeDataContract> dcs)
        {
			if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
					list = new NodeBase<ApplicationUserProfileEditModeModelValueNode>();
				
				// Paging state comes from the contract list, so the node list reports whether more
				// entities remain to be fetched.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// The lookup holds the models already in the list, keyed by InternalUID;
				// ToDictionary throws if two existing nodes share a key.
				var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ApplicationUserProfileEditModeModel item;
				foreach(var dc in dcs.Items){
					if (!existingList.ContainsKey(dc.InternalUID))
                    {
						item = Transform(null, dc);
						list.AddChildNode(new ApplicationUserProfileEditModeModelValueNode(item));
						// Adding the new model to the lookup makes a repeated key later in the
						// same batch update this model instead of adding a second node.
						existingList.Add(dc.InternalUID, item);
					}
					else{
						// Known keys are updated in place, and the returned model is ignored
						// because the same instance already sits in the list. For example, with a
						// list holding B and contracts A, B, A, A is appended, B is refreshed, and
						// the second A overwrites the first A's fields.
						Transform(existingList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Same field mapping as the read overload, but no audit data is filled.
		/// </summary>
		public static ApplicationUserProfileEditModeModel Transform(ApplicationUserProfileEditModeModel model, ApplicationUserProfileEditModeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ApplicationUserProfileEditModeModel();
                
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.CurrentMode.HasValue) {
					model.CurrentMode.Value = dc.CurrentMode;
					model.CurrentMode.OriginalValue = model.CurrentMode.Value;
				}
                if (dc.CurrentAction.HasValue) {
					model.CurrentAction.Value = dc.CurrentAction;
					model.CurrentAction.OriginalValue = model.CurrentAction.Value;
				}
                
			}
            return model;
		}

        /// <summary>
        /// Merges create contracts with the same key-based add-or-update rules as the read list
        /// merge.
        /// </summary>
        public static NodeBase<ApplicationUserProfileEditModeModelValueNode> Transform(NodeBase<ApplicationUserProfileEditModeModelValueNode> list, CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract> dcs)
        {
			if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
					list = new NodeBase<ApplicationUserProfileEditModeModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ApplicationUserProfileEditModeModel item;
				foreach(var dc in dcs.Items){
					if (!existingList.ContainsKey(dc.InternalUID))
                    {
						item = Transform(null, dc);
						list.AddChildNode(new ApplicationUserProfileEditModeModelValueNode(item));
						existingList.Add(dc.InternalUID, item);
					}
					else{
						Transform(existingList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

        /// <summary>
        /// Like the create mapping, but it also copies VersionNumber.
        /// </summary>
        public static ApplicationUserProfileEditModeModel Transform(ApplicationUserProfileEditModeModel model, ApplicationUserProfileEditModeUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ApplicationUserProfileEditModeModel();
                
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.CurrentMode.HasValue) {
					model.CurrentMode.Value = dc.CurrentMode;
					model.CurrentMode.OriginalValue = model.CurrentMode.Value;
				}
                if (dc.CurrentAction.HasValue) {
					model.CurrentAction.Value = dc.CurrentAction;
					model.CurrentAction.OriginalValue = model.CurrentAction.Value;
				}
                
                // The version is written whether or not it is set, unlike mode and action.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
			}
            return model;
		}

        /// <summary>
        /// Merges update contracts with the same key-based add-or-update rules, so a refreshed
        /// model also receives its new version number.
        /// </summary>
        public static NodeBase<ApplicationUserProfileEditModeModelValueNode> Transform(NodeBase<ApplicationUserProfileEditModeModelValueNode> list, CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract> dcs)
        {
			if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
					list = new NodeBase<ApplicationUserProfileEditModeModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ApplicationUserProfileEditModeModel item;
				foreach(var dc in dcs.Items){
					if (!existingList.ContainsKey(dc.InternalUID))
                    {
						item = Transform(null, dc);
						list.AddChildNode(new ApplicationUserProfileEditModeModelValueNode(item));
						existingList.Add(dc.InternalUID, item);
					}
					else{
						Transform(existingList[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
    }
}
