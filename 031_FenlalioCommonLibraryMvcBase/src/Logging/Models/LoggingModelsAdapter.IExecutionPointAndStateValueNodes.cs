/*
 * Converts logging data in both directions between MVC tree nodes and service list data contracts.
 * Execution-point nodes and contracts are dispatched by runtime type to per-kind Transform
 * overloads of this class. Stored procedure result-set logs become a create/update/delete batch,
 * and are rebuilt from one through ModelsAdapterHelper. Enum-style state lists are wrapped in, or
 * unwrapped from, value nodes one item at a time. Every method is static and keeps no state, so
 * calls can come in any order.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Contains helper methods for translating metamodel models to data contracts and vice versa.
    /// </summary>
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Transforms models from the provided tree node to the ListDataContract.
        /// </summary>
        /// <param name="models">The provided tree node.</param>
        /// <returns>The resulted ListDataContract.</returns>
        public static CustomListDataContract<IExecutionPointDataContract> Transform(NodeBase<IExecutionPointModelValueNode> models)
        {
            // The result stays null when the node is null or has no children, so callers get null
            // here rather than an empty contract.
            CustomListDataContract<IExecutionPointDataContract> result = null;
            if (models != null && models.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<IExecutionPointDataContract>();
                result.Items = new CustomList<IExecutionPointDataContract>();
                // The node itself is enumerated here, while the enum-list methods below walk
                // ChildNodes; only Items is filled, and HasMoreEntities keeps the contract's
                // default.
                foreach (IExecutionPointModelValueNode item in models)
                {
                    // The type checks run in order and the first match wins. A value matching none
                    // of the five log model types, including a null value, is skipped, so the
                    // result can hold fewer items than the node has children.
                    if (item.Value is StoredProcedureLogModel)
                    {
                        // The cast picks the StoredProcedureLogModel overload of Transform at
                        // compile time; each branch below does the same for its own model type.
                        result.Items.Add(Transform((StoredProcedureLogModel)item.Value));
                    }
                    else if (item.Value is BTLogModel)
                    {
                        result.Items.Add(Transform((BTLogModel)item.Value));
                    }
                    else if (item.Value is ServiceOperationExecutionLogModel)
                    {
                        result.Items.Add(Transform((ServiceOperationExecutionLogModel)item.Value));
                    }
                    else if (item.Value is ServiceOperationCallLogModel)
                    {
                        result.Items.Add(Transform((ServiceOperationCallLogModel)item.Value));
                    }
                    else if (item.Value is MVCRequestLogModel)
                    {
                        result.Items.Add(Transform((MVCRequestLogModel)item.Value));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms models from the provided ListDataContract to the tree node.
        /// </summary>
        /// <param name="list">The provided tree node.</param>
        /// <param name="dcs">The provided ListDataContract.</param>
        /// <returns>The resulted tree node.</returns>
        public static NodeBase<IExecutionPointModelValueNode> Transform(NodeBase<IExecutionPointModelValueNode> list, CustomListDataContract<IExecutionPointDataContract> dcs)
        {
            // For a null or empty contract the passed node comes back untouched, even when it is
            // null, and its HasMoreChildNodes flag is left as it was.
            if (dcs != null && dcs.Count > 0)
            {
                // A node is created only when there is something to add, so a non-null list passed
                // in keeps its existing children and the new nodes are appended after them.
                if (list == null)
                {
                    list = new NodeBase<IExecutionPointModelValueNode>();
                }

                // The paging flag is copied before the items are added, so the node reports
                // whether the service held back further entities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (IExecutionPointDataContract item in dcs.Items)
                {
                    // Contracts whose runtime type matches none of the five branches are skipped
                    // without error.
                    if (item is StoredProcedureLogDataContract)
                    {
                        // Each contract is copied into a freshly constructed model through the
                        // two-argument Transform overload, and that model is wrapped in a new
                        // value node.
                        list.AddChildNode(new IExecutionPointModelValueNode(Transform(new StoredProcedureLogModel(), (StoredProcedureLogDataContract)item)));
                    }
                    else if (item is BTLogDataContract)
                    {
                        list.AddChildNode(new IExecutionPointModelValueNode(Transform(new BTLogModel(), (BTLogDataContract)item)));
                    }
                    else if (item is ServiceOperationExecutionLogDataContract)
                    {
                        list.AddChildNode(new IExecutionPointModelValueNode(Transform(new ServiceOperationExecutionLogModel(), (ServiceOperationExecutionLogDataContract)item)));
                    }
                    else if (item is ServiceOperationCallLogDataContract)
                    {
                        list.AddChildNode(new IExecutionPointModelValueNode(Transform(new ServiceOperationCallLogModel(), (ServiceOperationCallLogDataContract)item)));
                    }
                    else if (item is MVCRequestLogDataContract)
                    {
                        list.AddChildNode(new IExecutionPointModelValueNode(Transform(new MVCRequestLogModel(), (MVCRequestLogDataContract)item)));
                    }
                }
            }
            return list;
        }

        /// <summary>
        ///  Transforms models from the provided cud tree node to the StoredProcedureResultSetLogCUDListDataContract.
        /// </summary>
        /// <param name="model">The provided node.</param>
        /// <returns>The resulted StoredProcedureResultSetLogCUDListDataContract.</returns>
        public static StoredProcedureResultSetLogCUDListDataContract TransformToCUDList(StoredProcedureResultSetLogModelValueNodeCollectionValueNode model)
        {
            // The batch is created lazily by whichever branch first needs it, so null is returned
            // when there is nothing to create, update or delete.
            StoredProcedureResultSetLogCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    // Entries are visited in the collection's order, and each one goes to exactly
                    // one of the create or update lists.
                    foreach(StoredProcedureResultSetLogModelValueNode item in model.Value)
                    {
                        // A missing or non-positive Id marks an entity that has not been stored
                        // yet. For example, Id null or 0 goes to NewEntities, while Id 42 goes to
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new StoredProcedureResultSetLogCUDListDataContract();
                            }

                            // Each inner list is created on first use, so a category with no
                            // entries stays null in the contract instead of becoming an empty
                            // list.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<StoredProcedureResultSetLogCreateDataContract>();
                                result.NewEntities.Items = new CustomList<StoredProcedureResultSetLogCreateDataContract>();
                            }
                            // Each new entity is added through TransformToCreate; the else branch
                            // uses TransformToUpdate for entities that already have an Id.
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new StoredProcedureResultSetLogCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<StoredProcedureResultSetLogUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are handled even when the node has no value. For example, RemovedIds
                // {7, 9} with no value yields a batch holding only DeletedEntities [7, 9], with
                // NewEntities and ExistingEntities left null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new StoredProcedureResultSetLogCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are copied one by one in their stored order, and duplicates are kept.
                    foreach (long item in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(item);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms models from the provided cud tree node to the tree node.
        /// </summary>
        /// <param name="list">The provided node.</param>
        /// <param name="dc">The provided cUD list data contract.</param>
        /// <returns>The resulted node.</returns>
        public static NodeBase<StoredProcedureResultSetLogModelValueNode> Transform(NodeBase<StoredProcedureResultSetLogModelValueNode> list, StoredProcedureResultSetLogCUDListDataContract dc)
        {
            // All merging is delegated to the generic helper. It gets the contract, the current
            // node, a fresh empty node and two converters. The explicit Func constructions choose
            // the create and update overloads of the overloaded Transform method by their
            // signatures.
            return ModelsAdapterHelper.TransformLists<
                StoredProcedureResultSetLogCUDListDataContract,
                StoredProcedureResultSetLogCreateDataContract,
                StoredProcedureResultSetLogUpdateDataContract,
                StoredProcedureResultSetLogModelValueNode,
                StoredProcedureResultSetLogModel
                >(dc, list, new NodeBase<StoredProcedureResultSetLogModelValueNode>(),
                new Func<StoredProcedureResultSetLogModel, StoredProcedureResultSetLogCreateDataContract, StoredProcedureResultSetLogModel>(Transform),
                new Func<StoredProcedureResultSetLogModel, StoredProcedureResultSetLogUpdateDataContract, StoredProcedureResultSetLogModel>(Transform));
        }


        /// <summary>
        /// Transforms models from the provided data contract to the tree node.
        /// </summary>
        /// <param name="list">The provided node.</param>
        /// <param name="enumDcList">The provided enum data contract.</param>
        /// <returns>The resulted node.</returns>
        public static NodeBase<NIELogIndexStateValueNode> Transform(NodeBase<NIELogIndexStateValueNode> list, CustomListDataContract<NIELogIndexStateDataContract> enumDcList)
        {
            // A null node is replaced with an empty one, so this method never returns null.
            if (list == null)
            {
                list = new NodeBase<NIELogIndexStateValueNode>();
            }

            // For a null or empty contract, the node from the step above is returned: the caller's
            // node unchanged, or a new empty node.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When there are items, a new node replaces the passed one, so children already in
                // the caller's node are discarded rather than merged. For example, a node with
                // three children plus a contract with two items yields a node with only those two.
                list = new NodeBase<NIELogIndexStateValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (NIELogIndexStateDataContract item in enumDcList.Items)
                {
                    // Each contract item is wrapped as it is, with no conversion, so the node's
                    // children follow the order of enumDcList.Items.
                    list.AddChildNode(new NIELogIndexStateValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms models from the provided node to the CustomListDataContract.
        /// </summary>
        /// <param name="node">The provided node.</param>
        /// <returns>The resulted model.</returns>
        public static CustomListDataContract<NIELogIndexStateDataContract> Transform(NodeBase<NIELogIndexStateValueNode> node)
        {
            // The result starts as an empty contract, so callers never get null. For a null or
            // childless node it is returned with Items left at the contract's default.
            CustomListDataContract<NIELogIndexStateDataContract> result = new CustomListDataContract<NIELogIndexStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // When there are children, the contract is built again with a fresh item list and
                // the node's paging flag.
                result = new CustomListDataContract<NIELogIndexStateDataContract>();
                result.Items = new CustomList<NIELogIndexStateDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (NIELogIndexStateValueNode item in node.ChildNodes)
                {
                    // A child is kept only if the node holds a value and that value is itself set.
                    // Item.Value.Value then unwraps the underlying contract. Children failing
                    // either check are dropped, so the count can shrink.
                    if (item.HasValue && item.Value.HasValue)
                    {
                        result.Items.Add(item.Value.Value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms models from the provided data contract to the tree node.
        /// </summary>
        /// <param name="list">The provided node.</param>
        /// <param name="enumDcList">The provided enum data contract.</param>
        /// <returns>The resulted node.</returns>
        public static NodeBase<BTBillingStateValueNode> Transform(NodeBase<BTBillingStateValueNode> list, CustomListDataContract<BTBillingStateDataContract> enumDcList)
        {
            // Same contract-to-node conversion as for the index states, applied to billing states:
            // a null node becomes an empty one first.
            if (list == null)
            {
                list = new NodeBase<BTBillingStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty contract always produces a brand-new node, and the one passed in is
                // dropped along with its children.
                list = new NodeBase<BTBillingStateValueNode>();

                // HasMoreChildNodes mirrors HasMoreEntities only when items exist. Otherwise the
                // returned node keeps whatever flag it already had.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (BTBillingStateDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new BTBillingStateValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms models from the provided node to the CustomListDataContract.
        /// </summary>
        /// <param name="node">The provided node.</param>
        /// <returns>The resulted model.</returns>
        public static CustomListDataContract<BTBillingStateDataContract> Transform(NodeBase<BTBillingStateValueNode> node)
        {
            // The result is never null. With no children the caller gets an empty contract whose
            // Items was not set here.
            CustomListDataContract<BTBillingStateDataContract> result = new CustomListDataContract<BTBillingStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<BTBillingStateDataContract>();
                result.Items = new CustomList<BTBillingStateDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (BTBillingStateValueNode item in node.ChildNodes)
                {
                    // Children without a value, or whose value is unset, are left out of the
                    // billing state list.
                    if (item.HasValue && item.Value.HasValue)
                    {
                        result.Items.Add(item.Value.Value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms models from the provided data contract to the tree node.
        /// </summary>
        /// <param name="list">The provided node.</param>
        /// <param name="enumDcList">The provided enum data contract.</param>
        /// <returns>The resulted node.</returns>
        public static NodeBase<POTSearchV2OrderParamValueNode> Transform(NodeBase<POTSearchV2OrderParamValueNode> list, CustomListDataContract<POTSearchV2OrderParamDataContract> enumDcList)
        {
            // Order parameters follow the same rules: this step guarantees a non-null node even
            // for a null or empty contract.
            if (list == null)
            {
                list = new NodeBase<POTSearchV2OrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The new node replaces the caller's node, so its earlier children are not kept
                // when the contract has items.
                list = new NodeBase<POTSearchV2OrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (POTSearchV2OrderParamDataContract item in enumDcList.Items)
                {
                    // Each order parameter contract is wrapped directly, keeping the contract's
                    // item order.
                    list.AddChildNode(new POTSearchV2OrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms models from the provided node to the CustomListDataContract.
        /// </summary>
        /// <param name="node">The provided node.</param>
        /// <returns>The resulted model.</returns>
        public static CustomListDataContract<POTSearchV2OrderParamDataContract> Transform(NodeBase<POTSearchV2OrderParamValueNode> node)
        {
            // The initial empty contract is what is returned for a null node or one without
            // children.
            CustomListDataContract<POTSearchV2OrderParamDataContract> result = new CustomListDataContract<POTSearchV2OrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<POTSearchV2OrderParamDataContract>();
                result.Items = new CustomList<POTSearchV2OrderParamDataContract>();
                // The paging flag is copied from the node, so a later call can tell whether more
                // order parameters exist.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (POTSearchV2OrderParamValueNode item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value.HasValue)
                    {
                        // Only set values are unwrapped and added. For example, four children of
                        // which one is unset give three items.
                        result.Items.Add(item.Value.Value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms models from the provided data contract to the tree node.
        /// </summary>
        /// <param name="list">The provided node.</param>
        /// <param name="enumDcList">The provided enum data contract.</param>
        /// <returns>The resulted node.</returns>
        public static NodeBase<POTSearchV2ForGridOrderParamValueNode> Transform(NodeBase<POTSearchV2ForGridOrderParamValueNode> list, CustomListDataContract<POTSearchV2ForGridOrderParamDataContract> enumDcList)
        {
            // Grid order parameters use the same pattern: a null node becomes an empty one, so
            // null never comes back.
            if (list == null)
            {
                list = new NodeBase<POTSearchV2ForGridOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The caller's node is swapped for a new one as soon as the contract has items,
                // and its old children are lost.
                list = new NodeBase<POTSearchV2ForGridOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (POTSearchV2ForGridOrderParamDataContract item in enumDcList.Items)
                {
                    // Children are created one per contract item, in list order, without copying
                    // or converting the item.
                    list.AddChildNode(new POTSearchV2ForGridOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms models from the provided node to the CustomListDataContract.
        /// </summary>
        /// <param name="node">The provided node.</param>
        /// <returns>The resulted model.</returns>
        public static CustomListDataContract<POTSearchV2ForGridOrderParamDataContract> Transform(NodeBase<POTSearchV2ForGridOrderParamValueNode> node)
        {
            // This empty contract is the result whenever the node is null or has no children.
            CustomListDataContract<POTSearchV2ForGridOrderParamDataContract> result = new CustomListDataContract<POTSearchV2ForGridOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<POTSearchV2ForGridOrderParamDataContract>();
                result.Items = new CustomList<POTSearchV2ForGridOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (POTSearchV2ForGridOrderParamValueNode item in node.ChildNodes)
                {
                    // The double check skips children with no value and children whose value is
                    // unset before the inner value is read.
                    if (item.HasValue && item.Value.HasValue)
                    {
                        result.Items.Add(item.Value.Value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms models from the provided data contract to the tree node.
        /// </summary>
        /// <param name="list">The provided node.</param>
        /// <param name="enumDcList">The provided enum data contract.</param>
        /// <returns>The resulted node.</returns>
        public static NodeBase<IndexingMethodTypeValueNode> Transform(NodeBase<IndexingMethodTypeValueNode> list, CustomListDataContract<IndexingMethodTypeDataContract> enumDcList)
        {
            // The indexing method type list follows the same contract-to-node rules as the lists
            // above.
            if (list == null)
            {
                list = new NodeBase<IndexingMethodTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh node replaces the passed one when the contract has items, so existing
                // children are not merged in.
                list = new NodeBase<IndexingMethodTypeValueNode>();

                // The paging flag is copied only on this path; for an empty contract the returned
                // node's flag is left as it was.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (IndexingMethodTypeDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new IndexingMethodTypeValueNode(item));
                }
            }
            // The returned node is the caller's node, a new empty node, or a new filled node,
            // depending on the input.
            return list;
        }
    }
}
