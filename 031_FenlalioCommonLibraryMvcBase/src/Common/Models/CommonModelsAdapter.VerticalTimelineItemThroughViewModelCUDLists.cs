/*
 * Converts the tree-model node collections edited in the MVC layer into create/update/delete list
 * contracts for the service layer, and turns such contracts back into tree-model lists. The same
 * pattern is repeated for three element types: VerticalTimelineItem, FolderArgument and ViewModel.
 * TransformToCUDList sorts each node into a create or an update list by its Id, and copies the
 * collection's RemovedIds into a delete list. The reverse Transform hands the contract, the
 * current list and the per-item Transform overloads to ModelsAdapterHelper.TransformLists.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds a CUD contract in one pass over the nodes and then the removed ids. Each node's
        /// model goes to TransformToCreate or TransformToUpdate, and node order is kept within each
        /// list.
        /// </summary>
        public static VerticalTimelineItemCUDListDataContract TransformToCUDList(VerticalTimelineItemModelValueNodeCollectionValueNode model)
        {
            // res is only created when something is added, so callers get null when the model is
            // null or there is nothing to send.
            VerticalTimelineItemCUDListDataContract res = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    // The loop runs only when HasValue is true; an empty Value adds nothing and
                    // leaves res null.
                    foreach (var item in model.Value)
                    {
                        // A missing or non-positive Id marks a node that has no stored entity yet.
                        // For example, Id null or 0 goes to NewEntities, and Id 7 goes to
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // Each sub-list is created on first need, so a category with no
                            // entries stays null instead of being an empty list.
                            if (res == null)
                                res = new VerticalTimelineItemCUDListDataContract();
                            if (res.NewEntities == null)
                            {
                                // The wrapper and its Items collection are both set before the
                                // first Add call on the wrapper.
                                res.NewEntities = new SOA.CustomListDataContract<VerticalTimelineItemCreateDataContract>();
                                res.NewEntities.Items = new Collections.CustomList<VerticalTimelineItemCreateDataContract>();
                            }
                            res.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            // This repeats the lazy creation of the new-entity branch, because
                            // either branch may be the first to run.
                            if (res == null)
                                res = new VerticalTimelineItemCUDListDataContract();
                            if (res.ExistingEntities == null)
                            {
                                res.ExistingEntities = new SOA.CustomListDataContract<VerticalTimelineItemUpdateDataContract>();
                                res.ExistingEntities.Items = new Collections.CustomList<VerticalTimelineItemUpdateDataContract>();
                            }
                            res.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removed ids are checked even when HasValue is false, so a model holding only
                // deletions still yields a contract with just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (res == null)
                        res = new VerticalTimelineItemCUDListDataContract();
                    if (res.DeletedEntities == null)
                    {
                        res.DeletedEntities = new SOA.CustomListDataContract<long>();
                        res.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    // Ids are copied in enumeration order with no filtering, so duplicates and
                    // non-positive values pass through unchanged.
                    foreach (var id in model.RemovedIds)
                    {
                        res.DeletedEntities.Add(id);
                    }
                }
            }
            // The result may be null, or may have any mix of the three lists set.
            return res;
        }

        
        /// <summary>
        /// Maps a CUD contract back onto a tree-model list of timeline item nodes. All the work is
        /// done by ModelsAdapterHelper.TransformLists.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<VerticalTimelineItemModelValueNode> Transform(
            MvcLib.TreeModel.NodeBase<VerticalTimelineItemModelValueNode> list, VerticalTimelineItemCUDListDataContract dc)
        {
            // The arguments are the contract, the current list, a new empty NodeBase and the two
            // per-item Transform overloads. The explicit Func constructions choose the overload
            // that takes a create contract and the one that takes an update contract.
            return MvcLib.Helpers.ModelsAdapterHelper.TransformLists<VerticalTimelineItemCUDListDataContract, VerticalTimelineItemCreateDataContract, VerticalTimelineItemUpdateDataContract, VerticalTimelineItemModelValueNode, VerticalTimelineItemModel>(dc, list, new MvcLib.TreeModel.NodeBase<VerticalTimelineItemModelValueNode>(), new Func<VerticalTimelineItemModel, VerticalTimelineItemCreateDataContract, VerticalTimelineItemModel>(Transform), new Func<VerticalTimelineItemModel, VerticalTimelineItemUpdateDataContract, VerticalTimelineItemModel>(Transform));
        }

        /// <summary>
        /// Same algorithm as the timeline item version, for FolderArgument nodes: a null or
        /// non-positive Id means create, a positive Id means update, and RemovedIds become
        /// DeletedEntities.
        /// </summary>
        public static FolderArgumentCUDListDataContract TransformToCUDList(FolderArgumentModelValueNodeCollectionValueNode model)
        {
            FolderArgumentCUDListDataContract res = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // The Id test must match the other element types, so that new and existing
                        // folder arguments are split the same way.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (res == null)
                                res = new FolderArgumentCUDListDataContract();
                            if (res.NewEntities == null)
                            {
                                res.NewEntities = new SOA.CustomListDataContract<FolderArgumentCreateDataContract>();
                                res.NewEntities.Items = new Collections.CustomList<FolderArgumentCreateDataContract>();
                            }
                            res.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (res == null)
                                res = new FolderArgumentCUDListDataContract();
                            if (res.ExistingEntities == null)
                            {
                                res.ExistingEntities = new SOA.CustomListDataContract<FolderArgumentUpdateDataContract>();
                                res.ExistingEntities.Items = new Collections.CustomList<FolderArgumentUpdateDataContract>();
                            }
                            res.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Deletions are handled apart from HasValue, so a collection that was cleared
                // entirely still reports its removed ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (res == null)
                        res = new FolderArgumentCUDListDataContract();
                    if (res.DeletedEntities == null)
                    {
                        res.DeletedEntities = new SOA.CustomListDataContract<long>();
                        res.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        res.DeletedEntities.Add(id);
                    }
                }
            }
            // Returns null when nothing is to be created, updated or deleted.
            return res;
        }

        
        /// <summary>
        /// Reverse mapping for FolderArgument nodes, with the same helper call shape as the
        /// timeline item overload.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode> Transform(
            MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode> list, FolderArgumentCUDListDataContract dc)
        {
            // The generic arguments give the contract, create, update, node and model types in the
            // order TransformLists expects them.
            return MvcLib.Helpers.ModelsAdapterHelper.TransformLists<FolderArgumentCUDListDataContract, FolderArgumentCreateDataContract, FolderArgumentUpdateDataContract, FolderArgumentModelValueNode, FolderArgumentModel>(dc, list, new MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode>(), new Func<FolderArgumentModel, FolderArgumentCreateDataContract, FolderArgumentModel>(Transform), new Func<FolderArgumentModel, FolderArgumentUpdateDataContract, FolderArgumentModel>(Transform));
        }

        /// <summary>
        /// Same CUD split for ViewModel nodes. The lists are lazily created, and the result is null
        /// when nothing is found.
        /// </summary>
        public static ViewModelCUDListDataContract TransformToCUDList(ViewModelModelValueNodeCollectionValueNode model)
        {
            ViewModelCUDListDataContract res = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // For example, a node with Id -1 is treated as new, while one with Id 3
                        // produces an update contract.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (res == null)
                                res = new ViewModelCUDListDataContract();
                            if (res.NewEntities == null)
                            {
                                res.NewEntities = new SOA.CustomListDataContract<ViewModelCreateDataContract>();
                                res.NewEntities.Items = new Collections.CustomList<ViewModelCreateDataContract>();
                            }
                            res.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (res == null)
                                res = new ViewModelCUDListDataContract();
                            if (res.ExistingEntities == null)
                            {
                                res.ExistingEntities = new SOA.CustomListDataContract<ViewModelUpdateDataContract>();
                                res.ExistingEntities.Items = new Collections.CustomList<ViewModelUpdateDataContract>();
                            }
                            res.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // The removed ids are added after all nodes, so a ViewModel contract may hold only
                // deletions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (res == null)
                        res = new ViewModelCUDListDataContract();
                    if (res.DeletedEntities == null)
                    {
                        res.DeletedEntities = new SOA.CustomListDataContract<long>();
                        res.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        res.DeletedEntities.Add(id);
                    }
                }
            }
            return res;
        }

        
        /// <summary>
        /// Reverse mapping for ViewModel nodes, through the same shared helper.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<ViewModelModelValueNode> Transform(
            MvcLib.TreeModel.NodeBase<ViewModelModelValueNode> list, ViewModelCUDListDataContract dc)
        {
            // A new empty NodeBase is passed together with the existing list, and both per-item
            // ViewModel Transform overloads are supplied as delegates.
            return MvcLib.Helpers.ModelsAdapterHelper.TransformLists<ViewModelCUDListDataContract, ViewModelCreateDataContract, ViewModelUpdateDataContract, ViewModelModelValueNode, ViewModelModel>(dc, list, new MvcLib.TreeModel.NodeBase<ViewModelModelValueNode>(), new Func<ViewModelModel, ViewModelCreateDataContract, ViewModelModel>(Transform), new Func<ViewModelModel, ViewModelUpdateDataContract, ViewModelModel>(Transform));
        }
    }
}
