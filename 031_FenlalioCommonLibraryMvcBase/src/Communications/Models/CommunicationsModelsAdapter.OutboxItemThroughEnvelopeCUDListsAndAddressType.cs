/*
 * Converts between tree-model collections of outbox items, opportunities digest items and
 * communication envelopes and the create/update/delete list contracts used by the communications
 * services, and converts communication address type lists in both directions. For each of the
 * three entity kinds, TransformToCUDList walks the collection node and sorts every item by its Id
 * into new or existing entities through the TransformToCreate and TransformToUpdate overloads,
 * then adds the node's RemovedIds as deletions. The matching Transform hands a returned CUD list
 * to ModelsAdapterHelper.TransformLists to build a node tree. The address type pair copies enum
 * contracts into child value nodes and back, carrying the has-more flag. All methods are static
 * and keep no state between calls.
 */
#region Namespaces
using Microsoft.JScript;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
		#region OutboxItem

        /// <summary>
        /// Returns null when model is null or has no items and no removed ids. The contract and
        /// each of its three lists are created only when first needed, so any of NewEntities,
        /// ExistingEntities or DeletedEntities may be null in the result, and callers must check
        /// each one for null rather than for emptiness.
        /// </summary>
        public static OutboxItemCUDListDataContract TransformToCUDList(OutboxItemModelValueNodeCollectionValueNode model)
        {
            OutboxItemCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (OutboxItemModelValueNode node in model.Value)
                    {
                        // Because && binds tighter than ||, this reads as (has Id and Id <= 0) or
                        // no Id, so an item is new unless its Id is positive. For example, Id
                        // null, 0 or -3 goes to NewEntities, while Id 42 goes to ExistingEntities.
                        if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue)
                        {
                            if (dc == null)
                                dc = new OutboxItemCUDListDataContract();

                            // The wrapper and its Items list are created together on the first new
                            // item only; later new items are added to the same list.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<OutboxItemCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<OutboxItemCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                            
                            // Skips the update branch below, so each item lands in exactly one of
                            // the two lists.
                            continue;
                        }

                        // Reached only for items with a positive Id, which are sent as updates of
                        // existing entities.
                        if (dc == null)
                            dc = new OutboxItemCUDListDataContract();

                        if (dc.ExistingEntities == null)
                        {
                            dc.ExistingEntities = new CustomListDataContract<OutboxItemUpdateDataContract>();
                            dc.ExistingEntities.Items = new CustomList<OutboxItemUpdateDataContract>();
                        }

                        dc.ExistingEntities.Add(TransformToUpdate(node.Value));    
                    }
                }

                // This check runs even when HasValue is false, so a collection that only removes
                // entries still produces a contract with just DeletedEntities filled. Ids are
                // copied in their original order and are not checked for duplicates or for their
                // sign.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new OutboxItemCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (long removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }

            }
            
            return dc;
        }

        /// <summary>
        /// Passes the service result, the current list and a fresh empty node to the shared helper.
        /// Each of the two Transform method groups is bound to the overload whose signature fits
        /// the delegate type that TransformLists expects for that argument.
        /// </summary>
        public static NodeBase<OutboxItemModelValueNode> Transform(NodeBase<OutboxItemModelValueNode> list, OutboxItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<OutboxItemCUDListDataContract, OutboxItemCreateDataContract, OutboxItemUpdateDataContract, OutboxItemModelValueNode, OutboxItemModel>(dc, list, new NodeBase<OutboxItemModelValueNode>(), Transform, Transform);
        }

		#endregion

		#region OpportunitiesDigestItem

        /// <summary>
        /// Works the same way as the outbox item version: an Id that is missing or not positive
        /// means create, a positive Id means update, and RemovedIds means delete. The result is
        /// null when there is nothing to send.
        /// </summary>
        public static OpportunitiesDigestItemCUDListDataContract TransformToCUDList(OpportunitiesDigestItemModelValueNodeCollectionValueNode model)
        {
            OpportunitiesDigestItemCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (OpportunitiesDigestItemModelValueNode node in model.Value)
                    {
                        if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue)
                        {
                            if (dc == null)
                                dc = new OpportunitiesDigestItemCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<OpportunitiesDigestItemCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<OpportunitiesDigestItemCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                            
                            continue;
                        }

                        if (dc == null)
                            dc = new OpportunitiesDigestItemCUDListDataContract();

                        if (dc.ExistingEntities == null)
                        {
                            dc.ExistingEntities = new CustomListDataContract<OpportunitiesDigestItemUpdateDataContract>();
                            dc.ExistingEntities.Items = new CustomList<OpportunitiesDigestItemUpdateDataContract>();
                        }

                        dc.ExistingEntities.Add(TransformToUpdate(node.Value));    
                    }
                }

                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new OpportunitiesDigestItemCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (long removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }

            }
            
            return dc;
        }

        /// <summary>
        /// Rebuilds the digest item node tree from a returned CUD list through the same shared
        /// helper as the outbox item overload.
        /// </summary>
        public static NodeBase<OpportunitiesDigestItemModelValueNode> Transform(NodeBase<OpportunitiesDigestItemModelValueNode> list, OpportunitiesDigestItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<OpportunitiesDigestItemCUDListDataContract, OpportunitiesDigestItemCreateDataContract, OpportunitiesDigestItemUpdateDataContract, OpportunitiesDigestItemModelValueNode, OpportunitiesDigestItemModel>(dc, list, new NodeBase<OpportunitiesDigestItemModelValueNode>(), Transform, Transform);
        }

		#endregion

		#region CommunicationEnvelope

        /// <summary>
        /// Works the same way as the outbox item version for envelopes. A collection holding only
        /// removed ids yields a contract with DeletedEntities set and the other two lists null.
        /// </summary>
        public static CommunicationEnvelopeCUDListDataContract TransformToCUDList(CommunicationEnvelopeModelValueNodeCollectionValueNode model)
        {
            CommunicationEnvelopeCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CommunicationEnvelopeModelValueNode node in model.Value)
                    {
                        if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue)
                        {
                            if (dc == null)
                                dc = new CommunicationEnvelopeCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CommunicationEnvelopeCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<CommunicationEnvelopeCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                            
                            continue;
                        }

                        if (dc == null)
                            dc = new CommunicationEnvelopeCUDListDataContract();

                        if (dc.ExistingEntities == null)
                        {
                            dc.ExistingEntities = new CustomListDataContract<CommunicationEnvelopeUpdateDataContract>();
                            dc.ExistingEntities.Items = new CustomList<CommunicationEnvelopeUpdateDataContract>();
                        }

                        dc.ExistingEntities.Add(TransformToUpdate(node.Value));    
                    }
                }

                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new CommunicationEnvelopeCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (long removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }

            }
            
            return dc;
        }

        /// <summary>
        /// Rebuilds the envelope node tree from a returned CUD list through the shared helper,
        /// starting from a new empty node.
        /// </summary>
        public static NodeBase<CommunicationEnvelopeModelValueNode> Transform(NodeBase<CommunicationEnvelopeModelValueNode> list, CommunicationEnvelopeCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CommunicationEnvelopeCUDListDataContract, CommunicationEnvelopeCreateDataContract, CommunicationEnvelopeUpdateDataContract, CommunicationEnvelopeModelValueNode, CommunicationEnvelopeModel>(dc, list, new NodeBase<CommunicationEnvelopeModelValueNode>(), Transform, Transform);
        }

		#endregion

		#region CommunicationAddressType

        /// <summary>
        /// Never returns null. When enumDcList has entries, the incoming list is thrown away and
        /// replaced by a new node, not merged. For example, a list with 3 children and a contract
        /// with 2 entries gives a node with 2 children. When enumDcList is null or empty, the input
        /// comes back unchanged, or an empty node if it was null.
        /// </summary>
        public static NodeBase<CommunicationAddressTypeValueNode> Transform(NodeBase<CommunicationAddressTypeValueNode> list, CustomListDataContract<CommunicationAddressTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CommunicationAddressTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CommunicationAddressTypeValueNode>();
                // Copies the paging flag so the caller can still tell that the service returned
                // only part of the entities.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (CommunicationAddressTypeDataContract entity in enumDcList.Items)
                {
                    // Each contract is wrapped in its own value node, in the order of
                    // enumDcList.Items.
                    list.AddChildNode(new CommunicationAddressTypeValueNode(entity));
                }
            }

            return list;
        }

        /// <summary>
        /// Always returns a non-null contract. Items and HasMoreEntities are assigned only when the
        /// node has children; otherwise the contract is left as its constructor made it.
        /// </summary>
        public static CustomListDataContract<CommunicationAddressTypeDataContract> Transform(NodeBase<CommunicationAddressTypeValueNode> node)
        {
            CustomListDataContract<CommunicationAddressTypeDataContract> enumDcList = new CustomListDataContract<CommunicationAddressTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<CommunicationAddressTypeDataContract>();
                enumDcList.Items = new CustomList<CommunicationAddressTypeDataContract>();
                // The has-more flag is taken from the node, not recomputed from the number of
                // items actually copied.
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CommunicationAddressTypeValueNode level1 in node.ChildNodes)
                {
                    // Children that have no value, or whose value wrapper holds none, are skipped,
                    // so Count can be lower than ChildNodesCount. For example, 3 children with one
                    // empty give 2 items.
                    if (level1.HasValue && level1.Value != null && level1.Value.HasValue)
                    {
                        enumDcList.Items.Add(level1.Value.Value);
                    }
                }
            }

            return enumDcList;
        }

		#endregion

    }
}
