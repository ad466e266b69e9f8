/*
 * Moves home page alert data between node trees of HomePageAlertModel and the alert data
 * contracts, in both directions. The Transform overloads for the read, update and create contracts
 * each fill one model field by field. The matching list overloads merge a batch of contracts into
 * a tree by InternalUID, updating models already present and appending new ones. Every copied
 * field gets its OriginalValue set equal to the new Value, so a freshly filled model shows no
 * difference between the two. TransformToCreate goes the other way, turning each child node's
 * model into a create contract.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    public static partial class AlertsModelsAdapter
    {
        #region Create

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Otherwise
        /// each child's value is converted in child order by the single-model TransformToCreate
        /// overload.
        /// </summary>
        public static CustomListDataContract<HomePageAlertCreateDataContract> TransformToCreate(NodeBase<HomePageAlertModelValueNode> models)
        {
            CustomListDataContract<HomePageAlertCreateDataContract> recs = null;

            if (models != null && models.HasChildNodes)
            {
                recs = new CustomListDataContract<HomePageAlertCreateDataContract>();
                recs.Items = new Collections.CustomList<HomePageAlertCreateDataContract>();

                foreach (HomePageAlertModelValueNode node in models.ChildNodes)
                {
                    recs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return recs;
        }

        #endregion

        #region Common

        /// <summary>
        /// Fills model from dc and returns it. A null dc leaves model untouched and returns it as
        /// passed, which may be null. A null model is replaced by a new one.
        /// </summary>
        public static HomePageAlertModel Transform(HomePageAlertModel model, HomePageAlertDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new HomePageAlertModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each field's Value is copied into its OriginalValue right after it is set, so
                // the model reads as unchanged relative to the contract it was just loaded from.
                model.Id.OriginalValue = model.Id.Value;
                model.Owner.Value = dc.Owner;
                model.Owner.OriginalValue = model.Owner.Value;
                model.Body.Value = dc.Body;
                model.Body.OriginalValue = model.Body.Value;
                // A null Title in the contract is skipped, so an existing model keeps its previous
                // title instead of having it cleared.
                if(dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                model.HasTranslatorPlaceHolders.Value = dc.HasTranslatorPlaceHolders;
                model.HasTranslatorPlaceHolders.OriginalValue = model.HasTranslatorPlaceHolders.Value;
                model.When.Value = dc.When;
                model.When.OriginalValue = model.When.Value;
                // CommonModelsAdapter merges Owners into the model's current owners value rather
                // than replacing it, and a null Owners leaves the existing value in place.
                if (dc.Owners != null)
                {
                    model.Owners.Value = CommonModelsAdapter.Transform(model.Owners.Value, dc.Owners);
                    model.Owners.OriginalValue = model.Owners.Value;
                }
                // Only this read overload fills audit fields. The update and create overloads do
                // not call it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges dcs into list by InternalUID and returns the tree. When dcs is null or empty
        /// nothing changes, and list comes back as passed, possibly null.
        /// </summary>
        public static NodeBase<HomePageAlertModelValueNode> Transform(NodeBase<HomePageAlertModelValueNode> list, CustomListDataContract<HomePageAlertDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HomePageAlertModelValueNode>();

                // The paging flag is taken from the batch and overwrites whatever value the tree
                // had.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree. ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<System.Guid, HomePageAlertModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (HomePageAlertDataContract dc in dcs.Items)
                {
                    // Example: merging contracts A, B, B into a tree that holds A updates A in
                    // place, appends one node for B, then updates that B model again. The tree
                    // ends with two nodes.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        HomePageAlertModel model = Transform((HomePageAlertModel)null, dc);
                        list.AddChildNode(new HomePageAlertModelValueNode(model));
                        // Registering the new model stops a repeated InternalUID later in the same
                        // batch from adding a second node.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region EntityUpdate

        /// <summary>
        /// Copies the same fields as the read overload, plus VersionNumber, but does not fill audit
        /// fields.
        /// </summary>
        public static HomePageAlertModel Transform(HomePageAlertModel model, HomePageAlertUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new HomePageAlertModel();

                //  base data
                model.InternalUID = dc.InternalUID;

                //  concrete
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Owner.Value = dc.Owner;
                model.Owner.OriginalValue = model.Owner.Value;
                model.Body.Value = dc.Body;
                model.Body.OriginalValue = model.Body.Value;
                if (dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                model.HasTranslatorPlaceHolders.Value = dc.HasTranslatorPlaceHolders;
                model.HasTranslatorPlaceHolders.OriginalValue = model.HasTranslatorPlaceHolders.Value;
                model.When.Value = dc.When;
                model.When.OriginalValue = model.When.Value;
                if (dc.Owners != null)
                {
                    model.Owners.Value = CommonModelsAdapter.Transform(model.Owners.Value, dc.Owners);
                    model.Owners.OriginalValue = model.Owners.Value;
                }
                
                // Only this update overload sets VersionNumber.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Uses the same merge as the read-contract list overload, filling each item with the
        /// update overload. Duplicate and empty-batch handling are the same.
        /// </summary>
        public static NodeBase<HomePageAlertModelValueNode> Transform(NodeBase<HomePageAlertModelValueNode> list, CustomListDataContract<HomePageAlertUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HomePageAlertModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, HomePageAlertModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (HomePageAlertUpdateDataContract dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        HomePageAlertModel model = Transform((HomePageAlertModel)null, dc);
                        list.AddChildNode(new HomePageAlertModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region EntityCreate

        /// <summary>
        /// Copies the same fields as the read overload, without VersionNumber or audit fields.
        /// </summary>
        public static HomePageAlertModel Transform(HomePageAlertModel model, HomePageAlertCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new HomePageAlertModel();

                //  base data
                model.InternalUID = dc.InternalUID;

                //  concrete
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Owner.Value = dc.Owner;
                model.Owner.OriginalValue = model.Owner.Value;
                model.Body.Value = dc.Body;
                model.Body.OriginalValue = model.Body.Value;
                if (dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                model.HasTranslatorPlaceHolders.Value = dc.HasTranslatorPlaceHolders;
                model.HasTranslatorPlaceHolders.OriginalValue = model.HasTranslatorPlaceHolders.Value;
                model.When.Value = dc.When;
                model.When.OriginalValue = model.When.Value;
                if (dc.Owners != null)
                {
                    model.Owners.Value = CommonModelsAdapter.Transform(model.Owners.Value, dc.Owners);
                    model.Owners.OriginalValue = model.Owners.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Uses the same InternalUID merge as the other list overloads, filling each item with the
        /// create overload. Nodes already in the tree are updated, not duplicated.
        /// </summary>
        public static NodeBase<HomePageAlertModelValueNode> Transform(NodeBase<HomePageAlertModelValueNode> list, CustomListDataContract<HomePageAlertCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HomePageAlertModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, HomePageAlertModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (HomePageAlertCreateDataContract dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        HomePageAlertModel model = Transform((HomePageAlertModel)null, dc);
                        list.AddChildNode(new HomePageAlertModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

    }
}
