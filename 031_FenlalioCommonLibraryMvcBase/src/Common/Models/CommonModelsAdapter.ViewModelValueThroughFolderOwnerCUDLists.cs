/*
 * Converts edited tree-model collections of three entity kinds, ViewModelValue, BubbleChartItem
 * and FolderOwner, into create/update/delete data contracts, and back again. Each
 * TransformToCUDList walks a collection node's items. Items without a positive Id go to
 * TransformToCreate, and the others go to TransformToUpdate. The node's RemovedIds are then copied
 * into a delete list. Each Transform overload goes the other way: it hands a contract and an
 * existing node to ModelsAdapterHelper.TransformLists, along with a fresh NodeBase and the
 * Transform method group. The three regions repeat the same steps with different types, so a rule
 * changed in one region stays unchanged in the others unless it is repeated there.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Cmn = Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
#region ViewModelValue
        /// <summary>
        /// Splits the node's items into new and existing entities by Id and adds the removed Ids as
        /// deletions. Items are added in the order they are enumerated.
        /// </summary>
        public static Cmn.ViewModelValueCUDListDataContract TransformToCUDList(ViewModelValueModelValueNodeCollectionValueNode model)
        {
            // The contract is created only when there is something to put in it. A null model
            // returns null. So does a model with HasValue false and no removed Ids, or one with an
            // empty collection and no removed Ids.
            Cmn.ViewModelValueCUDListDataContract dc = null;
            if(model != null)
            {
                // Removed Ids are still read when HasValue is false, so a node whose items were
                // all deleted still produces a contract.
                if(model.HasValue)
                {
                    foreach (ViewModelValueModelValueNode i in model.Value)
                    {
                        // A null Id or any Id of zero or below counts as new. For Ids 5, null and
                        // 0, the null and 0 items go to NewEntities and item 5 goes to
                        // ExistingEntities.
                        if (!i.Value.Id.HasValue || i.Value.Id.Value <= 0) 
                        {
                            if(dc == null)
                                dc = new Cmn.ViewModelValueCUDListDataContract();
                            // The wrapper and its Items collection are both created before the
                            // first Add. A contract with only updates or only deletions leaves
                            // NewEntities null rather than empty.
                            if(dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<Cmn.ViewModelValueCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<Cmn.ViewModelValueCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(i.Value));
                        }
                        else
                        {
                            // The contract is created here too, because the first item seen may be
                            // an existing one.
                            if(dc == null)
                                dc = new Cmn.ViewModelValueCUDListDataContract();
                            // ExistingEntities stays null unless at least one item has a positive
                            // Id.
                            if(dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<Cmn.ViewModelValueUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<Cmn.ViewModelValueUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(i.Value));
                        }
                    }
                }
                // The Count check keeps DeletedEntities null instead of allocating an empty list
                // when nothing was removed.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dc == null)
                            dc = new Cmn.ViewModelValueCUDListDataContract();
                    if(dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    // Ids are copied as they stand, with no de-duplication or range check.
                    // RemovedIds {7, 7, 8} yields three deletions.
                    foreach (long i in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(i);
                    }
                }
            }
            // Callers must handle a null result, which means there were no creates, updates or
            // deletes.
            return dc;
        }

        /// <summary>
        /// Builds the result into a new NodeBase instead of the passed list. The overload
        /// resolution for the two Transform method groups is fixed by TransformLists's delegate
        /// parameter types.
        /// </summary>
        public static NodeBase<ViewModelValueModelValueNode> Transform(NodeBase<ViewModelValueModelValueNode> list, Cmn.ViewModelValueCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists
                <Cmn.ViewModelValueCUDListDataContract,Cmn.ViewModelValueCreateDataContract,Cmn.ViewModelValueUpdateDataContract,
                ViewModelValueModelValueNode,ViewModelValueModel>
                (dc, list, new NodeBase<ViewModelValueModelValueNode>(),Transform
                ,Transform);
        }
#endregion

#region BubbleChartItem
        /// <summary>
        /// Applies the same split as the ViewModelValue version: non-positive or missing Ids are
        /// creates, positive Ids are updates, and RemovedIds are deletes.
        /// </summary>
        public static Cmn.BubbleChartItemCUDListDataContract TransformToCUDList(BubbleChartItemModelValueNodeCollectionValueNode model)
        {
            Cmn.BubbleChartItemCUDListDataContract dc = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach (BubbleChartItemModelValueNode i in model.Value)
                    {
                        // For example, Ids null, 3 and -1 give two creates (null and -1) and one
                        // update (3).
                        if (!i.Value.Id.HasValue || i.Value.Id.Value <= 0) 
                        {
                            if(dc == null)
                                dc = new Cmn.BubbleChartItemCUDListDataContract();
                            if(dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<Cmn.BubbleChartItemCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<Cmn.BubbleChartItemCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(i.Value));
                        }
                        else
                        {
                            if(dc == null)
                                dc = new Cmn.BubbleChartItemCUDListDataContract();
                            if(dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<Cmn.BubbleChartItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<Cmn.BubbleChartItemUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(i.Value));
                        }
                    }
                }
                // Deletions are collected even when the model has no current items.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dc == null)
                            dc = new Cmn.BubbleChartItemCUDListDataContract();
                    if(dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    // Duplicate removed Ids pass through unchanged.
                    foreach (long i in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(i);
                    }
                }
            }
            // This returns null when none of the three lists was needed.
            return dc;
        }

        /// <summary>
        /// The type arguments pair the BubbleChartItem contracts with BubbleChartItemModelValueNode
        /// and BubbleChartItemModel. The empty NodeBase is passed as the target.
        /// </summary>
        public static NodeBase<BubbleChartItemModelValueNode> Transform(NodeBase<BubbleChartItemModelValueNode> list, Cmn.BubbleChartItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists
                <Cmn.BubbleChartItemCUDListDataContract,Cmn.BubbleChartItemCreateDataContract,Cmn.BubbleChartItemUpdateDataContract,
                BubbleChartItemModelValueNode,BubbleChartItemModel>
                (dc, list, new NodeBase<BubbleChartItemModelValueNode>(),Transform
                ,Transform);
        }
#endregion

#region FolderOwner
        /// <summary>
        /// This follows the same rules as the two regions above, applied to FolderOwner types.
        /// </summary>
        public static Cmn.FolderOwnerCUDListDataContract TransformToCUDList(FolderOwnerModelValueNodeCollectionValueNode model)
        {
            Cmn.FolderOwnerCUDListDataContract dc = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach (FolderOwnerModelValueNode i in model.Value)
                    {
                        // An Id of 0 is treated as unsaved, the same as a missing Id.
                        if (!i.Value.Id.HasValue || i.Value.Id.Value <= 0) 
                        {
                            if(dc == null)
                                dc = new Cmn.FolderOwnerCUDListDataContract();
                            if(dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<Cmn.FolderOwnerCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<Cmn.FolderOwnerCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(i.Value));
                        }
                        else
                        {
                            if(dc == null)
                                dc = new Cmn.FolderOwnerCUDListDataContract();
                            // Both the list wrapper and its Items are created on the first update
                            // item only.
                            if(dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<Cmn.FolderOwnerUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<Cmn.FolderOwnerUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(i.Value));
                        }
                    }
                }
                // With RemovedIds null or empty, DeletedEntities is never created.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dc == null)
                            dc = new Cmn.FolderOwnerCUDListDataContract();
                    if(dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (long i in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(i);
                    }
                }
            }
            // A model with no items and no removed Ids yields null, not an empty contract.
            return dc;
        }

        /// <summary>
        /// Delegates the contract-to-tree conversion to ModelsAdapterHelper.TransformLists with the
        /// FolderOwner type arguments and a fresh target node.
        /// </summary>
        public static NodeBase<FolderOwnerModelValueNode> Transform(NodeBase<FolderOwnerModelValueNode> list, Cmn.FolderOwnerCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists
                <Cmn.FolderOwnerCUDListDataContract,Cmn.FolderOwnerCreateDataContract,Cmn.FolderOwnerUpdateDataContract,
                FolderOwnerModelValueNode,FolderOwnerModel>
                (dc, list, new NodeBase<FolderOwnerModelValueNode>(),Transform
                ,Transform);
        }
#endregion

    }
}
