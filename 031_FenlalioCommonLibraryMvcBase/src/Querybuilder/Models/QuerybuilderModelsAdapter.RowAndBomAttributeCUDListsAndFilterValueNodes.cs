/*
 * Converts query builder view-model trees into service data contracts and back. For result rows
 * and BOM attribute descriptors, TransformToCUDList sorts edited nodes into create and update
 * lists by whether their Id is positive, and copies removed ids into a delete list. The matching
 * Transform passes a returned CUD contract to ModelsAdapterHelper.TransformLists to rebuild a node
 * list. For filter control types, filter types and data types, paired Transform overloads map a
 * paged CustomListDataContract to a NodeBase of value nodes and back, carrying the has-more flag
 * across. Filter operators are only mapped from contract to nodes here. All methods are static and
 * share no state.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null or holds neither nodes nor removed ids. Otherwise
        /// each node goes to NewEntities or ExistingEntities by its Id, and RemovedIds become
        /// DeletedEntities. For example, nodes with Ids null, 0 and 7 plus RemovedIds {4} give two
        /// creates, one update and one delete.
        /// </summary>
        public static QueryResultRowCUDListDataContract TransformToCUDList(QueryResultRowModelValueNodeCollectionValueNode model)
        {
            // The contract is created lazily, so an edit-free model yields null rather than an
            // empty contract.
            QueryResultRowCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // The && binds tighter than ||, so this reads (has Id and Id <= 0) or no
                        // Id, meaning any Id that is not positive. An Id of -3 is therefore sent
                        // as a create, and only Ids above zero become updates.
                        if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue)
                        {
                            if (dc == null)
                            {
                                dc = new QueryResultRowCUDListDataContract();
                            }

                            // The wrapper and its Items collection are created together, only when
                            // the first new node appears, so a contract with no creates keeps
                            // NewEntities null.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<QueryResultRowCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultRowCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {

                            if (dc == null)
                            {
                                dc = new QueryResultRowCUDListDataContract();
                            }

                            // Same lazy creation for updates; ExistingEntities stays null when
                            // every node is new.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<QueryResultRowUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QueryResultRowUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Deletions are read even when the model has no value. A collection whose nodes
                // were all removed still produces a contract that carries only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new QueryResultRowCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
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
        /// Rebuilds a row node list from a CUD contract by delegating to the shared helper. It
        /// passes a fresh empty NodeBase and the Transform method group twice, and the compiler
        /// binds each one to the Transform overload that fits the helper's delegate parameter.
        /// </summary>
        public static NodeBase<QueryResultRowModelValueNode> Transform(NodeBase<QueryResultRowModelValueNode> list, QueryResultRowCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<QueryResultRowCUDListDataContract, QueryResultRowCreateDataContract, QueryResultRowUpdateDataContract, QueryResultRowModelValueNode, QueryResultRowModel>(dc, list, new NodeBase<QueryResultRowModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same split as the row version, for BOM attribute descriptors: Ids that are null or not
        /// positive become creates, positive Ids become updates, and RemovedIds become deletes. The
        /// result is null when there is nothing to send.
        /// </summary>
        public static BomAttributeDescriptorCUDListDataContract TransformToCUDList(BomAttributeDescriptorModelValueNodeCollectionValueNode model)
        {
            BomAttributeDescriptorCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // Same precedence as the row check, so any Id that is missing or not
                        // positive is treated as new.
                        if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue)
                        {
                            if (dc == null)
                            {
                                dc = new BomAttributeDescriptorCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<BomAttributeDescriptorCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BomAttributeDescriptorCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {

                            if (dc == null)
                            {
                                dc = new BomAttributeDescriptorCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<BomAttributeDescriptorUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BomAttributeDescriptorUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Removed ids are collected even when no nodes remain in the model.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new BomAttributeDescriptorCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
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
        /// BOM descriptor counterpart of the row rebuild; the Transform method groups resolve to
        /// the descriptor create and update overloads.
        /// </summary>
        public static NodeBase<BomAttributeDescriptorModelValueNode> Transform(NodeBase<BomAttributeDescriptorModelValueNode> list, BomAttributeDescriptorCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<BomAttributeDescriptorCUDListDataContract, BomAttributeDescriptorCreateDataContract, BomAttributeDescriptorUpdateDataContract, BomAttributeDescriptorModelValueNode, BomAttributeDescriptorModel>(dc, list, new NodeBase<BomAttributeDescriptorModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// A null list becomes an empty node. When the contract has entries, a new node replaces
        /// the passed list rather than merging with it, so the caller's existing children are
        /// dropped. A null or empty contract returns the passed list unchanged.
        /// </summary>
        public static NodeBase<FilterControlTypeValueNode> Transform(NodeBase<FilterControlTypeValueNode> list, CustomListDataContract<FilterControlTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<FilterControlTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<FilterControlTypeValueNode>();
                // Copying HasMoreEntities keeps the paging flag, so the view can tell that the
                // service returned only part of the set.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var dc in enumDcList.Items)
                {
                    list.AddChildNode(new FilterControlTypeValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Never returns null. A null node, or one without children, gives an empty contract whose
        /// Items this method does not set. Otherwise every child with a value whose own HasValue is
        /// true is added, in child order, and the has-more flag is copied back.
        /// </summary>
        public static CustomListDataContract<FilterControlTypeDataContract> Transform(NodeBase<FilterControlTypeValueNode> node)
        {
            var list = new CustomListDataContract<FilterControlTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<FilterControlTypeDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FilterControlTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childNode in node.ChildNodes)
                {
                    // Both checks are needed: the child may carry no value node, and a value node
                    // may wrap no contract. Children failing either check are skipped without a
                    // placeholder, so the result can have fewer items than ChildNodesCount.
                    if (childNode.HasValue)
                    {
                        var dc = childNode.Value;

                        if (dc.HasValue)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Filter type version of the contract-to-node mapping: a null list becomes empty, and a
        /// non-empty contract replaces it with new child nodes and the has-more flag.
        /// </summary>
        public static NodeBase<FilterTypeValueNode> Transform(NodeBase<FilterTypeValueNode> list, CustomListDataContract<FilterTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<FilterTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<FilterTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var dc in enumDcList.Items)
                {
                    list.AddChildNode(new FilterTypeValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Filter type version of the node-to-contract mapping. It always returns a contract and
        /// keeps only children whose value node holds a value.
        /// </summary>
        public static CustomListDataContract<FilterTypeDataContract> Transform(NodeBase<FilterTypeValueNode> node)
        {
            var list = new CustomListDataContract<FilterTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<FilterTypeDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FilterTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var dc = childNode.Value;

                        if (dc.HasValue)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Data type version of the contract-to-node mapping. A non-empty contract replaces
        /// whatever list was passed.
        /// </summary>
        public static NodeBase<DataTypeValueNode> Transform(NodeBase<DataTypeValueNode> list, CustomListDataContract<DataTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DataTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DataTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var dc in enumDcList.Items)
                {
                    list.AddChildNode(new DataTypeValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Data type version of the node-to-contract mapping. Empty or null input gives an empty
        /// contract, and children without values are skipped.
        /// </summary>
        public static CustomListDataContract<DataTypeDataContract> Transform(NodeBase<DataTypeValueNode> node)
        {
            var list = new CustomListDataContract<DataTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<DataTypeDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var dc = childNode.Value;

                        if (dc.HasValue)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Filter operator version of the contract-to-node mapping. As in the other overloads, an
        /// empty or null contract returns the passed list, or a new empty node if that list was
        /// null.
        /// </summary>
        public static NodeBase<FilterOperatorValueNode> Transform(NodeBase<FilterOperatorValueNode> list, CustomListDataContract<FilterOperatorDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<FilterOperatorValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<FilterOperatorValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var dc in enumDcList.Items)
                {
                    list.AddChildNode(new FilterOperatorValueNode(dc));
                }
            }

            return list;
        }
    }
}
