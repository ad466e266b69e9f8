/*
 * Converts between editable tree-model lists and service contracts that split a list into created,
 * updated and deleted entries. Each TransformToCUDList walks a collection node, sends items with
 * no positive Id to NewEntities and the rest to ExistingEntities, copies RemovedIds into
 * DeletedEntities, and returns null when none of these were found. Each Transform overload goes
 * the other way: it hands a CUD list contract, the current node list and a fresh empty node to
 * ModelsAdapterHelper.TransformLists together with the per-item create and update Transform
 * delegates.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        #region MenuItemParameterModel

        public static NodeBase<MenuItemParameterModelValueNode> Transform(NodeBase<MenuItemParameterModelValueNode> list, MenuItemParameterCUDListDataContract dc)
        {
            // The explicit Func types make overload resolution pick the one Transform overload
            // whose parameters match, since several Transform methods share the name; the new
            // empty NodeBase is passed as the third argument.
            return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<MenuItemParameterModelValueNode>(), new Func<MenuItemParameterModel, MenuItemParameterCreateDataContract, MenuItemParameterModel>(Transform), new Func<MenuItemParameterModel, MenuItemParameterUpdateDataContract, MenuItemParameterModel>(Transform));
        }

        /// <summary>
        /// Example: items with Id null, 0 and 7 plus RemovedIds {3} give two NewEntities, one
        /// ExistingEntities entry (Id 7) and DeletedEntities {3}; a null model, or one with no
        /// value and no removed ids, gives null.
        /// </summary>
        public static PointActivityDetailCUDListDataContract TransformToCUDList(PointActivityDetailModelValueNodeCollectionValueNode model)
        {
            // The contract stays null until the first item or removed id needs it, so callers can
            // tell "nothing to send" from an empty change set.
            PointActivityDetailCUDListDataContract dc = null;
            if (model != null)
            {
                // When HasValue is false the item loop is skipped, but removed ids below are still
                // collected.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An Id that is missing, zero or negative marks an item not yet stored, so
                        // it is sent as a create rather than an update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new PointActivityDetailCUDListDataContract();
                            // The wrapper and its Items list are both built on first use only, so
                            // every later new item appends to the same list.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<PointActivityDetailCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<PointActivityDetailCreateDataContract>();
                            }
                            // Each new item goes through the per-item TransformToCreate for this
                            // model type.
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new PointActivityDetailCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<PointActivityDetailUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<PointActivityDetailUpdateDataContract>();
                            }
                            // Items with a positive Id go through the per-item TransformToUpdate
                            // for this model type.
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Deletions are read independently of HasValue, so a list whose items were all
                // removed still reports its removed ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new PointActivityDetailCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    // Ids are copied in order as given; duplicates are not filtered out.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // May be null, as described for the initialisation above.
            return dc;
        }

        /// <summary>
        /// Rebuilds the PointActivityDetail node list from a CUD contract, using the create and
        /// update per-item Transform overloads as the helper's converters.
        /// </summary>
        public static NodeBase<PointActivityDetailModelValueNode> Transform(NodeBase<PointActivityDetailModelValueNode> list, PointActivityDetailCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<PointActivityDetailModelValueNode>(), new Func<PointActivityDetailModel, PointActivityDetailCreateDataContract, PointActivityDetailModel>(Transform), new Func<PointActivityDetailModel, PointActivityDetailUpdateDataContract, PointActivityDetailModel>(Transform));
        }

        /// <summary>
        /// Same rules as the PointActivityDetail version: no positive Id means create, positive Id
        /// means update, RemovedIds become deletions, and null comes back when there is nothing to
        /// report.
        /// </summary>
        public static QuickAccessAreaCUDListDataContract TransformToCUDList(QuickAccessAreaModelValueNodeCollectionValueNode model)
        {
            QuickAccessAreaCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // For example an item whose Id is -1 lands in NewEntities, while one with
                        // Id 12 lands in ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new QuickAccessAreaCUDListDataContract();
                            // NewEntities and its Items list are created only once, on the first
                            // new item.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<QuickAccessAreaCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<QuickAccessAreaCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new QuickAccessAreaCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<QuickAccessAreaUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<QuickAccessAreaUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removed ids are gathered even when the model has no value, so the contract can
                // carry deletions alone.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new QuickAccessAreaCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Returns null for a null model or one with neither items nor removed ids.
            return dc;
        }

        /// <summary>
        /// Rebuilds the QuickAccessArea node list through TransformLists, starting from a fresh
        /// empty node.
        /// </summary>
        public static NodeBase<QuickAccessAreaModelValueNode> Transform(NodeBase<QuickAccessAreaModelValueNode> list, QuickAccessAreaCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<QuickAccessAreaModelValueNode>(), new Func<QuickAccessAreaModel, QuickAccessAreaCreateDataContract, QuickAccessAreaModel>(Transform), new Func<QuickAccessAreaModel, QuickAccessAreaUpdateDataContract, QuickAccessAreaModel>(Transform));
        }

        /// <summary>
        /// Follows the same rules as the other TransformToCUDList overloads, here for DynamicItem
        /// models and contracts.
        /// </summary>
        public static DynamicItemCUDListDataContract TransformToCUDList(DynamicItemModelValueNodeCollectionValueNode model)
        {
            DynamicItemCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Id null or at most zero selects the create path; only a positive Id is
                        // treated as already stored.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new DynamicItemCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<DynamicItemCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<DynamicItemCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new DynamicItemCUDListDataContract();
                            // ExistingEntities and its Items list are created once, on the first
                            // item with a positive Id, and reused after that.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<DynamicItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<DynamicItemUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // A RemovedIds collection with Count 0 adds nothing and does not create the
                // contract on its own.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new DynamicItemCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        // Each removed id is added as a long to DeletedEntities without checking
                        // it against the ids sent as updates.
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Returns null unless at least one item or removed id was found.
            return dc;
        }

        /// <summary>
        /// Rebuilds the DynamicItem node list from a CUD contract through the shared helper, with
        /// the create and update per-item overloads as converters.
        /// </summary>
        public static NodeBase<DynamicItemModelValueNode> Transform(NodeBase<DynamicItemModelValueNode> list, DynamicItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<DynamicItemModelValueNode>(), new Func<DynamicItemModel, DynamicItemCreateDataContract, DynamicItemModel>(Transform), new Func<DynamicItemModel, DynamicItemUpdateDataContract, DynamicItemModel>(Transform));
        }

        #endregion
    }
}
