/*
 * Copies page configuration element data contracts into PageConfigurationElementModel objects and
 * merges batches of them into a NodeBase tree of value nodes. There are three contract kinds:
 * plain, create and update. Each has a single-item Transform and a list Transform. Each
 * single-item overload writes every copied field's Value and then sets its OriginalValue from it,
 * so the two match after the copy. The plain overload also fills audit data, the update overload
 * also copies VersionNumber, and the create overload does neither. Each list overload matches
 * contracts to existing nodes by InternalUID, refreshes matches in place and appends a node for
 * each new one.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    #endregion


    public static partial class AppProfilesModelsAdapter
    {

        #region PageConfigurationElementModel
        /// <summary>
        /// Transforms the specified PageConfigurationElementData model into a PageConfigurationElementModel.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>PageConfigurationElementModel</returns>
        public static PageConfigurationElementModel Transform(PageConfigurationElementModel model, PageConfigurationElementDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null.
            if (dc != null)
            {
                // A model is created only when none is passed in, so a caller can hand over an
                // existing model to refresh it in place; the list overloads rely on this.
                if (model == null)
                {
                    model = new PageConfigurationElementModel();
                }

                // InternalUID is the key the list overloads use to match contracts to nodes, so it
                // is overwritten along with the other fields.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value after assignment, so both hold the
                // contract's Id once this runs.
                model.Id.OriginalValue = model.Id.Value;
                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value;
                model.DynamicPageAreaId.Value = dc.DynamicPageAreaId;
                model.DynamicPageAreaId.OriginalValue = model.DynamicPageAreaId.Value;
                model.DynamicItemId.Value = dc.DynamicItemId;
                model.DynamicItemId.OriginalValue = model.DynamicItemId.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // A null PageConfigurationElementsId skips both assignments. When an existing
                // model is refreshed, its previous Value and OriginalValue survive; a new model
                // keeps whatever its constructor set.
                if (dc.PageConfigurationElementsId != null)
                {
                    model.PageConfigurationElementsId.Value = dc.PageConfigurationElementsId;
                    model.PageConfigurationElementsId.OriginalValue = model.PageConfigurationElementsId.Value;
                }

                // Audit data is copied only for this contract kind; the create and update
                // overloads do not call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified PageConfigurationElementData models list into a PageConfigurationElementModelValueNode list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns>NodeBase&lt;PageConfigurationElementModelValueNode&gt;</returns>
        public static NodeBase<PageConfigurationElementModelValueNode> Transform(NodeBase<PageConfigurationElementModelValueNode> list, CustomListDataContract<PageConfigurationElementDataContract> dcs)
        {
            // A null or empty batch returns the list as given, even null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PageConfigurationElementModelValueNode>();
                }

                // Each non-empty call overwrites HasMoreChildNodes, so it reflects only the most
                // recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Transform the list into a dictionary for easyer and faster work
                Dictionary<Guid, PageConfigurationElementModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // The dictionary above is built with LINQ ToDictionary, which throws if two
                // existing child nodes share an InternalUID.
                foreach (PageConfigurationElementDataContract item in dcs.Items)
                {
                    // For example, if the list holds A and the batch has A and B, A is refreshed
                    // in place and B is appended, giving A, B.
                    if (!models.ContainsKey(item.InternalUID))
                    {
                        PageConfigurationElementModel createdModel = AppProfilesModelsAdapter.Transform(null, item);

                        list.AddChildNode(new PageConfigurationElementModelValueNode(createdModel));

                        // The new model is registered so that a later contract with the same
                        // InternalUID in this batch refreshes it instead of appending a second
                        // node; the last such contract wins.
                        models.Add(item.InternalUID, createdModel);
                    }
                    else
                    {
                        // The result is discarded because the model held by the existing node is
                        // changed in place.
                        AppProfilesModelsAdapter.Transform(models[item.InternalUID], item);
                    }
                }
            }

            // This is either the caller's list or a new one created above.
            return list;
        }
        #endregion

        #region PageConfigurationElementCreateModel
        /// <summary>
        /// Transforms the specified PageConfigurationElementCreateData model into a PageConfigurationElementModel.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>PageConfigurationElementModel</returns>
        public static PageConfigurationElementModel Transform(PageConfigurationElementModel model, PageConfigurationElementCreateDataContract dc)
        {
            // This mirrors the plain overload but does not fill audit data, because the create
            // contract is not passed to FillModelAudit.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PageConfigurationElementModel();
                }

                // As in the other overloads, InternalUID drives matching in the create list
                // overload.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value;
                model.DynamicPageAreaId.Value = dc.DynamicPageAreaId;
                model.DynamicPageAreaId.OriginalValue = model.DynamicPageAreaId.Value;
                model.DynamicItemId.Value = dc.DynamicItemId;
                model.DynamicItemId.OriginalValue = model.DynamicItemId.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // As in the plain overload, a null PageConfigurationElementsId leaves the model's
                // current value.
                if (dc.PageConfigurationElementsId != null)
                {
                    model.PageConfigurationElementsId.Value = dc.PageConfigurationElementsId;
                    model.PageConfigurationElementsId.OriginalValue = model.PageConfigurationElementsId.Value;
                }
            }

            // Returns null when both arguments are null.
            return model;
        }

        /// <summary>
        /// Transforms the specified PageConfigurationElementCreateData models list into a PageConfigurationElementModelValueNode list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns>NodeBase&lt;PageConfigurationElementModelValueNode&gt;</returns>
        public static NodeBase<PageConfigurationElementModelValueNode> Transform(NodeBase<PageConfigurationElementModelValueNode> list, CustomListDataContract<PageConfigurationElementCreateDataContract> dcs)
        {
            // An empty or null batch returns the list unchanged, even null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PageConfigurationElementModelValueNode>();
                }

                // HasMoreChildNodes is replaced with this batch's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Transform the list into a dictionary for easyer and faster work
                Dictionary<Guid, PageConfigurationElementModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PageConfigurationElementCreateDataContract item in dcs.Items)
                {
                    // Contracts are matched only by InternalUID, so Id values play no part in
                    // deciding between append and refresh.
                    if (!models.ContainsKey(item.InternalUID))
                    {
                        PageConfigurationElementModel createdModel = AppProfilesModelsAdapter.Transform(null, item);

                        list.AddChildNode(new PageConfigurationElementModelValueNode(createdModel));

                        // This keeps duplicate InternalUIDs in one batch from producing duplicate
                        // nodes.
                        models.Add(item.InternalUID, createdModel);
                    }
                    else
                    {
                        // The existing model is refreshed in place through the create single-item
                        // overload.
                        AppProfilesModelsAdapter.Transform(models[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
        #endregion

        #region PageConfigurationElementUpdateModel
        /// <summary>
        /// Transforms the specified PageConfigurationElementUpdateData model into a PageConfigurationElementModel.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>PageConfigurationElementModel</returns>
        public static PageConfigurationElementModel Transform(PageConfigurationElementModel model, PageConfigurationElementUpdateDataContract dc)
        {
            // The update overload copies the same fields as the create overload, plus
            // VersionNumber.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PageConfigurationElementModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value;
                model.DynamicPageAreaId.Value = dc.DynamicPageAreaId;
                model.DynamicPageAreaId.OriginalValue = model.DynamicPageAreaId.Value;
                model.DynamicItemId.Value = dc.DynamicItemId;
                model.DynamicItemId.OriginalValue = model.DynamicItemId.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // A null PageConfigurationElementsId preserves the model's existing value here
                // too.
                if (dc.PageConfigurationElementsId != null)
                {
                    model.PageConfigurationElementsId.Value = dc.PageConfigurationElementsId;
                    model.PageConfigurationElementsId.OriginalValue = model.PageConfigurationElementsId.Value;
                }

                // VersionNumber is copied only by this overload. It is assigned unconditionally,
                // and OriginalValue follows Value as for the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified PageConfigurationElementUpdateData models list into a PageConfigurationElementModelValueNode list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns>NodeBase&lt;PageConfigurationElementModelValueNode&gt;</returns>
        public static NodeBase<PageConfigurationElementModelValueNode> Transform(NodeBase<PageConfigurationElementModelValueNode> list, CustomListDataContract<PageConfigurationElementUpdateDataContract> dcs)
        {
            // A null or empty batch returns the list unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PageConfigurationElementModelValueNode>();
                }

                // HasMoreChildNodes follows this batch's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Transform the list into a dictionary for easyer and faster work
                Dictionary<Guid, PageConfigurationElementModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PageConfigurationElementUpdateDataContract item in dcs.Items)
                {
                    // Unmatched InternalUIDs are appended in batch order after the existing nodes.
                    if (!models.ContainsKey(item.InternalUID))
                    {
                        PageConfigurationElementModel createdModel = AppProfilesModelsAdapter.Transform(null, item);

                        list.AddChildNode(new PageConfigurationElementModelValueNode(createdModel));

                        // Registering the new model routes any repeat of this InternalUID in the
                        // batch to the update path below.
                        models.Add(item.InternalUID, createdModel);
                    }
                    else
                    {
                        // Refreshing an existing model through the update overload also overwrites
                        // its VersionNumber.
                        AppProfilesModelsAdapter.Transform(models[item.InternalUID], item);
                    }
                }
            }

            // This is the caller's list, a new list, or null when no list was passed and the batch
            // was empty.
            return list;
        }
        #endregion

    }
}
