/*
 * Converts dynamic page area models held in tree nodes into the service data contracts used for
 * reading, creating and updating, and turns returned data contracts back into models. Each
 * per-item method copies one model's fields, and each list method walks a node's child nodes and
 * calls the per-item method on each child's Value. Going back to models, the list method keys
 * existing children by InternalUID. Contracts whose InternalUID is already present update that
 * model in place, and the others become new child nodes. Whenever a model field's Value is written
 * from a contract, its OriginalValue is set to the same value.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using SOAAdapter = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
		#region Transform to dataContracts

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes, so callers
		/// must check for null. Otherwise each child's Value goes through the single-argument
		/// Transform overload and is added in child order.
		/// </summary>
		public static CustomListDataContract<DynamicPageAreaDataContract> Transform(NodeBase<DynamicPageAreaModelValueNode> models)
        {
            CustomListDataContract<DynamicPageAreaDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DynamicPageAreaDataContract>();
                dcs.Items = new CustomList<DynamicPageAreaDataContract>();
                foreach (DynamicPageAreaModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region Transform create to dataContracts

        /// <summary>
        /// A null model gives a null contract. A model field whose wrapper is null or has no value
        /// is skipped, so the contract keeps that member's default.
        /// </summary>
        public static DynamicPageAreaCreateDataContract TransformToCreate(DynamicPageAreaModel model)
        {
            DynamicPageAreaCreateDataContract dc = null;
            if (model != null)
            {
                dc = new DynamicPageAreaCreateDataContract();
				if(model != null){dc.InternalUID = model.InternalUID;}
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                // These members are read through two Value calls, the wrapper's Value and then the
                // Value of what it holds. For example, a MaxItemCount wrapper holding 5 sets
                // dc.MaxItemCount to 5.
                if (model.Area != null && model.Area.HasValue) { dc.Area = model.Area.Value.Value; }
                if (model.Orientation != null && model.Orientation.HasValue) { dc.Orientation = model.Orientation.Value.Value; }
                if (model.MaxItemCount != null && model.MaxItemCount.HasValue) { dc.MaxItemCount = model.MaxItemCount.Value.Value; }
                // AllowedItemsIds is checked only for null, not HasValue, and is converted as a
                // whole by SOAAdapter.Transform.
                if (model.AllowedItemsIds != null) { dc.AllowedItemsIds = SOAAdapter.Transform(model.AllowedItemsIds); }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.ActivationState != null && model.ActivationState.HasValue){dc.ActivationState =  model.ActivationState.Value.Value; }
                // DynamicPageAreasId is copied with a single Value, so the contract receives what
                // the wrapper holds without a second unwrap.
                if (model.DynamicPageAreasId != null && model.DynamicPageAreasId.HasValue) { dc.DynamicPageAreasId = model.DynamicPageAreasId.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Uses the same null-on-empty rule as the read list. A child whose Value is null adds a
        /// null entry to Items, because TransformToCreate returns null for a null model.
        /// </summary>
        public static CustomListDataContract<DynamicPageAreaCreateDataContract> TransformToCreate(NodeBase<DynamicPageAreaModelValueNode> models)
        {
            CustomListDataContract<DynamicPageAreaCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DynamicPageAreaCreateDataContract>();
                dcs.Items = new CustomList<DynamicPageAreaCreateDataContract>();
                foreach (DynamicPageAreaModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region Transform update to dataContracts

        /// <summary>
        /// Uses the same field-by-field mapping as TransformToCreate, with the same
        /// skip-on-no-value rule, plus VersionNumber.
        /// </summary>
        public static DynamicPageAreaUpdateDataContract TransformToUpdate(DynamicPageAreaModel model)
        {
            DynamicPageAreaUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new DynamicPageAreaUpdateDataContract();
				if(model != null){dc.InternalUID = model.InternalUID;}
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (model.Area != null && model.Area.HasValue) { dc.Area = model.Area.Value.Value; }
                if (model.Orientation != null && model.Orientation.HasValue) { dc.Orientation = model.Orientation.Value.Value; }
                if (model.MaxItemCount != null && model.MaxItemCount.HasValue) { dc.MaxItemCount = model.MaxItemCount.Value.Value; }
                if (model.AllowedItemsIds != null) { dc.AllowedItemsIds = SOAAdapter.Transform(model.AllowedItemsIds); }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.ActivationState != null && model.ActivationState.HasValue){dc.ActivationState =  model.ActivationState.Value.Value; }
                if (model.DynamicPageAreasId != null && model.DynamicPageAreasId.HasValue) { dc.DynamicPageAreasId = model.DynamicPageAreasId.Value; }
                // VersionNumber is carried only on the update contract.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Builds the update list in the same way as the create list. It returns null for a null or
        /// childless node, and a null child Value becomes a null entry.
        /// </summary>
        public static CustomListDataContract<DynamicPageAreaUpdateDataContract> TransformToUpdate(NodeBase<DynamicPageAreaModelValueNode> models)
        {
            CustomListDataContract<DynamicPageAreaUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DynamicPageAreaUpdateDataContract>();
                dcs.Items = new CustomList<DynamicPageAreaUpdateDataContract>();
                foreach (DynamicPageAreaModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region Transform to model

        /// <summary>
        /// A null dc returns the given model untouched, and that model may itself be null.
        /// Otherwise a null model is replaced by a new one, which is filled and returned.
        /// </summary>
        public static DynamicPageAreaModel Transform(DynamicPageAreaModel model, DynamicPageAreaDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DynamicPageAreaModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set equal to Value for each field, so after a load the two
                // match.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Area.Value = dc.Area;
                model.Area.OriginalValue = model.Area.Value;
                model.Orientation.Value = dc.Orientation;
                model.Orientation.OriginalValue = model.Orientation.Value;
                model.MaxItemCount.Value = dc.MaxItemCount;
                model.MaxItemCount.OriginalValue = model.MaxItemCount.Value;
                // AllowedItemsIds is replaced only when the contract supplies one. Otherwise the
                // model keeps its previous collection and MarkAsSaved is not called.
                if (dc.AllowedItemsIds != null)
                {
                    model.AllowedItemsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AllowedItemsIds);
                    model.AllowedItemsIds.OriginalValue = model.AllowedItemsIds.Value;
                    model.AllowedItemsIds.MarkAsSaved();
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // A contract with no DynamicPageAreasId leaves the model's existing value and
                // OriginalValue as they were.
                if (dc.DynamicPageAreasId.HasValue){model.DynamicPageAreasId.Value =  dc.DynamicPageAreasId; model.DynamicPageAreasId.OriginalValue = model.DynamicPageAreasId.Value; }
                // Audit data is copied from the contract by ModelAdapterHelper.FillModelAudit
                // after the other fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the node. A null or empty dcs returns list as passed, possibly
        /// null. Otherwise a null list is replaced by a new node, which is returned.
        /// </summary>
        public static NodeBase<DynamicPageAreaModelValueNode> Transform(NodeBase<DynamicPageAreaModelValueNode> list, CustomListDataContract<DynamicPageAreaDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DynamicPageAreaModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, so children
                // must be unique by that key.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (DynamicPageAreaDataContract dc in dcs.Items)
                {
                    // For example, if list holds A and dcs holds A and B, then A's model is
                    // overwritten in place and B is appended as a new node.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        DynamicPageAreaModel model = Transform((DynamicPageAreaModel)null, dc);
                        list.AddChildNode(new DynamicPageAreaModelValueNode(model));
                        // Registering the new model means that a repeated InternalUID later in the
                        // same dcs updates this model instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed here, because the existing model is
                        // modified in place.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}
