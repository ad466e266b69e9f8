/*
 * Turns tree-model collections of SelectedColumn, BomDescriptor and NieLovItem nodes into
 * create/update/delete contracts, and maps such contracts back onto tree nodes. Each
 * TransformToCUDList sorts every node into a new or an existing list by its Id, then copies the
 * removed IDs into a delete list. Contracts and their lists are only created when the first entry
 * needs them, so an input with nothing to send gives null. Each Transform overload hands a
 * contract, the current node list and a fresh empty node to ModelsAdapterHelper.TransformLists,
 * along with callbacks that apply single create or update contracts to an item.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        public static SelectedColumnCUDListDataContract TransformToCUDList(SelectedColumnModelValueNodeCollectionValueNode model)
        {
            // Stays null until a node or removed ID needs recording, so a null model, or one with
            // no nodes and no removed IDs, returns null rather than an empty contract.
            SelectedColumnCUDListDataContract dc = null;
            if (model != null)
            {
                // Without a value, only the removed IDs below can fill the contract.
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // A node counts as existing when its Id has a value that is positive or
                        // null; otherwise it goes to the create list. For example, an Id of 7
                        // becomes an update, while a missing Id or an Id of 0 becomes a create.
                        if (!(node.Value.Id.HasValue && (node.Value.Id.Value > 0 || node.Value.Id.Value == null)))
                        {
                            if (dc == null)
                            {
                                dc = new SelectedColumnCUDListDataContract();
                            }
                            // The wrapper and its Items list are both created on the first new
                            // node, so every later Add goes to the same list and NewEntities stays
                            // null when no node is new.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectedColumnCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<SelectedColumnCreateDataContract>();
                            }
                            // Each new node's value is converted on its own by TransformToCreate,
                            // and nodes keep their input order.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new SelectedColumnCUDListDataContract();
                            }
                            // As with the create list, ExistingEntities stays null unless at least
                            // one node counts as existing.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectedColumnUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<SelectedColumnUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // An empty RemovedIds list is treated like a null one, so no empty DeletedEntities
                // list is made.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // The contract may still be null here when the model had no nodes and carries
                    // only removed IDs.
                    if (dc == null)
                    {
                        dc = new SelectedColumnCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }
                    // IDs are copied in order; duplicates are kept as they are.
                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Maps a contract back onto the node list without changing the result: a new empty node
        /// goes to the helper together with callbacks that apply single create and update contracts
        /// through the matching Transform overloads.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SelectedColumnModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SelectedColumnModelValueNode> list, SelectedColumnCUDListDataContract dc)
        {
            // The helper's result is cast with as, so a result of another type gives null rather
            // than an exception.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<SelectedColumnCUDListDataContract, SelectedColumnCreateDataContract, SelectedColumnUpdateDataContract, SelectedColumnModelValueNode, SelectedColumnModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SelectedColumnModelValueNode>(), (item, createItem) => Transform(item, createItem), (item, updateItem) => Transform(item, updateItem)) as Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SelectedColumnModelValueNode>;
        }

        /// <summary>
        /// Same grouping as the SelectedColumn version: a null return means there is nothing to
        /// create, update or delete.
        /// </summary>
        public static BomDescriptorCUDListDataContract TransformToCUDList(BomDescriptorModelValueNodeCollectionValueNode model)
        {
            // Created on demand by whichever branch first has something to record.
            BomDescriptorCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // Same rule: a missing, zero or negative Id goes to the create list; a
                        // positive or null Id value goes to the update list.
                        if (!(node.Value.Id.HasValue && (node.Value.Id.Value > 0 || node.Value.Id.Value == null)))
                        {
                            if (dc == null)
                            {
                                dc = new BomDescriptorCUDListDataContract();
                            }
                            // The create list is made only for the first new node.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BomDescriptorCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<BomDescriptorCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new BomDescriptorCUDListDataContract();
                            }
                            // The update list is made only for the first existing node.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BomDescriptorUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<BomDescriptorUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed IDs are added after all nodes have been sorted, so deletes fill their
                // own list whatever order the nodes came in.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new BomDescriptorCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }
                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Sends BomDescriptor contracts and the node list to the shared helper, with a fresh empty
        /// node and the create/update callbacks.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BomDescriptorModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BomDescriptorModelValueNode> list, BomDescriptorCUDListDataContract dc)
        {
            // As above, a result of another type is turned into null by the as cast.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<BomDescriptorCUDListDataContract, BomDescriptorCreateDataContract, BomDescriptorUpdateDataContract, BomDescriptorModelValueNode, BomDescriptorModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BomDescriptorModelValueNode>(), (item, createItem) => Transform(item, createItem), (item, updateItem) => Transform(item, updateItem)) as Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BomDescriptorModelValueNode>;
        }

        /// <summary>
        /// Same grouping again for NieLovItem nodes: the contract stays null unless a node or
        /// removed ID gives it content.
        /// </summary>
        public static NieLovItemCUDListDataContract TransformToCUDList(NieLovItemModelValueNodeCollectionValueNode model)
        {
            NieLovItemCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // A positive or null Id value means update; a missing, zero or negative Id
                        // means create.
                        if (!(node.Value.Id.HasValue && (node.Value.Id.Value > 0 || node.Value.Id.Value == null)))
                        {
                            if (dc == null)
                            {
                                dc = new NieLovItemCUDListDataContract();
                            }
                            // Lazy creation, as in the other overloads, keeps unused lists null.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<NieLovItemCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<NieLovItemCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new NieLovItemCUDListDataContract();
                            }
                            // ExistingEntities is filled in node order through TransformToUpdate.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<NieLovItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<NieLovItemUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // A model with removed IDs but no nodes still yields a contract holding only
                // DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new NieLovItemCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }
                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Sends NieLovItem contracts back through the same helper path as the other two Transform
        /// overloads.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovItemModelValueNode> list, NieLovItemCUDListDataContract dc)
        {
            // If the helper returns something other than this node type, the caller gets null.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<NieLovItemCUDListDataContract, NieLovItemCreateDataContract, NieLovItemUpdateDataContract, NieLovItemModelValueNode, NieLovItemModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovItemModelValueNode>(), (item, createItem) => Transform(item, createItem), (item, updateItem) => Transform(item, updateItem)) as Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovItemModelValueNode>;
        }

    }
}
