/*
 * Converts between tree-model list nodes and the service-layer CustomListDataContract lists for
 * filter operators, column types and order-by directions. The node-to-contract methods copy the
 * has-more flag, and each child that has a non-null value, into a fresh contract. The
 * contract-to-node methods build a new NodeBase with one value node per contract item. Each
 * direction maps HasMoreChildNodes to HasMoreEntities or back, so the paging flag carries across
 * the conversion.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// A null or childless node yields the default-constructed contract from the first line,
        /// whose Items list is not set here. Otherwise a second contract with a new, empty Items
        /// list is built and filled.
        /// </summary>
        public static CustomListDataContract<FilterOperatorDataContract> Transform(NodeBase<FilterOperatorValueNode> node)
        {
            CustomListDataContract<FilterOperatorDataContract> result = new CustomListDataContract<FilterOperatorDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<FilterOperatorDataContract>()
                {
                    Items = new Collections.CustomList<FilterOperatorDataContract>()
                };

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FilterOperatorValueNode item in node.ChildNodes)
                {
                    // Children that have no value, or whose nullable value is null, are skipped.
                    // For example, three children with one unset produce two Items, while
                    // HasMoreEntities still copies the node's flag.
                    if (item.HasValue)
                    {
                        FilterOperatorDataContract? val = item.Value;
                        if (val != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The incoming list is returned only when enumDcList is null or empty; a null list is
        /// first replaced by a new empty node. When there are items, a new node replaces the list,
        /// so the caller must use the return value and the passed node's children are not kept. For
        /// example, two items with HasMoreEntities true give a new node with two
        /// ColumnTypeValueNode children and HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<ColumnTypeValueNode> Transform(NodeBase<ColumnTypeValueNode> list, CustomListDataContract<ColumnTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ColumnTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ColumnTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ColumnTypeDataContract cur in enumDcList.Items)
                {
                    list.AddChildNode(new ColumnTypeValueNode(cur));
                }
            }

            return list;
        }

        /// <summary>
        /// Same shape as the filter operator conversion: the default contract for a null or empty
        /// node, otherwise the valued children copied in order.
        /// </summary>
        public static CustomListDataContract<ColumnTypeDataContract> Transform(NodeBase<ColumnTypeValueNode> node)
        {
            CustomListDataContract<ColumnTypeDataContract> result = new CustomListDataContract<ColumnTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ColumnTypeDataContract>()
                {
                    Items = new Collections.CustomList<ColumnTypeDataContract>()
                };

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ColumnTypeValueNode item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        ColumnTypeDataContract? val = item.Value;
                        if (val != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Follows the column type rule: a non-empty enumDcList always yields a freshly built node,
        /// otherwise the given list, or a new empty one, is returned.
        /// </summary>
        public static NodeBase<OrderByDirectionValueNode> Transform(NodeBase<OrderByDirectionValueNode> list, CustomListDataContract<OrderByDirectionDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<OrderByDirectionValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<OrderByDirectionValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (OrderByDirectionDataContract cur in enumDcList.Items)
                {
                    list.AddChildNode(new OrderByDirectionValueNode(cur));
                }
            }

            return list;
        }

        /// <summary>
        /// Order-by directions are copied the same way. Unset children are dropped, so Items.Count
        /// can be lower than ChildNodesCount.
        /// </summary>
        public static CustomListDataContract<OrderByDirectionDataContract> Transform(NodeBase<OrderByDirectionValueNode> node)
        {
            CustomListDataContract<OrderByDirectionDataContract> result = new CustomListDataContract<OrderByDirectionDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<OrderByDirectionDataContract>()
                {
                    Items = new Collections.CustomList<OrderByDirectionDataContract>()
                };

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (OrderByDirectionValueNode item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        OrderByDirectionDataContract? val = item.Value;
                        if (val != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return result;
        }
    }
}
