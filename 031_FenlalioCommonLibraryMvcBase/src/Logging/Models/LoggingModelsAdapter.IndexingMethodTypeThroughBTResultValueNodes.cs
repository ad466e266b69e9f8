/*
 * Converts between tree-model collections of value nodes and the service layer's list data
 * contracts for logging types, with one overload per item type. Each to-contract Transform walks
 * the node's children, keeps only those carrying a non-null value, and passes HasMoreChildNodes on
 * as HasMoreEntities. Each from-contract Transform builds a node whose children wrap each contract
 * item, and copies HasMoreEntities back into HasMoreChildNodes. IndexingMethodType has only the
 * to-contract direction here; the other four types have both.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// The result is never null: for a null node, or one with no children, it is a freshly
        /// constructed contract whose Items this method does not set.
        /// </summary>
        public static CustomListDataContract<IndexingMethodTypeDataContract> Transform(NodeBase<IndexingMethodTypeValueNode> node)
        {
            var result = new CustomListDataContract<IndexingMethodTypeDataContract>();

            // Only with children present is a new contract made and given its own Items list, so
            // items are always added to a list created in this call.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<IndexingMethodTypeDataContract>();
                result.Items = new Collections.CustomList<IndexingMethodTypeDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var cModel in node.ChildNodes)
                {
                    // Children are dropped at two checks, HasValue being false or Value being
                    // null, and the inner Value of each kept child is added. For example, three
                    // children where one has HasValue false give two Items, while HasMoreEntities
                    // still mirrors the node.
                    if (cModel.HasValue)
                    {
                        var value = cModel.Value;

                        if (value != null)
                            result.Items.Add(cModel.Value.Value);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// The caller must use the return value. When enumDcList has items, the passed list is
        /// replaced by a new node; when enumDcList is null or empty, the passed list comes back as
        /// is, or a new empty node if it was null.
        /// </summary>
        public static NodeBase<POTSearchOrderParamValueNode> Transform(NodeBase<POTSearchOrderParamValueNode> list, CustomListDataContract<POTSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<POTSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A contract with two items and HasMoreEntities true gives a fresh node with two
                // children and HasMoreChildNodes true, whatever list held before.
                list = new NodeBase<POTSearchOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var cDC in enumDcList.Items)
                {
                    // Each contract item becomes one wrapped child, in the order of Items.
                    list.AddChildNode(new POTSearchOrderParamValueNode(cDC));
                }
            }

            return list;
        }
        /// <summary>
        /// Same steps as the IndexingMethodType overload: an empty or null node gives an empty
        /// contract, and children without a non-null value are left out.
        /// </summary>
        public static CustomListDataContract<POTSearchOrderParamDataContract> Transform(NodeBase<POTSearchOrderParamValueNode> node)
        {
            var result = new CustomListDataContract<POTSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<POTSearchOrderParamDataContract>();
                result.Items = new Collections.CustomList<POTSearchOrderParamDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var cModel in node.ChildNodes)
                {
                    if (cModel.HasValue)
                    {
                        var value = cModel.Value;

                        if (value != null)
                            result.Items.Add(cModel.Value.Value);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same replace-or-return rule as the POTSearchOrderParam overload: a non-empty contract
        /// always yields a new node.
        /// </summary>
        public static NodeBase<NIEActionResultValueNode> Transform(NodeBase<NIEActionResultValueNode> list, CustomListDataContract<NIEActionResultDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<NIEActionResultValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<NIEActionResultValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var cDC in enumDcList.Items)
                {
                    list.AddChildNode(new NIEActionResultValueNode(cDC));
                }
            }

            return list;
        }
        /// <summary>
        /// Items keep the children's order and skip any child without a non-null value.
        /// </summary>
        public static CustomListDataContract<NIEActionResultDataContract> Transform(NodeBase<NIEActionResultValueNode> node)
        {
            var result = new CustomListDataContract<NIEActionResultDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<NIEActionResultDataContract>();
                result.Items = new Collections.CustomList<NIEActionResultDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var cModel in node.ChildNodes)
                {
                    if (cModel.HasValue)
                    {
                        var value = cModel.Value;

                        if (value != null)
                            result.Items.Add(cModel.Value.Value);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// A null or empty enumDcList leaves the passed node untouched, including its existing
        /// children and HasMoreChildNodes flag.
        /// </summary>
        public static NodeBase<NIEActionValueNode> Transform(NodeBase<NIEActionValueNode> list, CustomListDataContract<NIEActionDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<NIEActionValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<NIEActionValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var cDC in enumDcList.Items)
                {
                    list.AddChildNode(new NIEActionValueNode(cDC));
                }
            }

            return list;
        }
        /// <summary>
        /// As in the other to-contract overloads, HasMoreEntities is only set when the node has
        /// children; otherwise it keeps the contract's default.
        /// </summary>
        public static CustomListDataContract<NIEActionDataContract> Transform(NodeBase<NIEActionValueNode> node)
        {
            var result = new CustomListDataContract<NIEActionDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<NIEActionDataContract>();
                result.Items = new Collections.CustomList<NIEActionDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var cModel in node.ChildNodes)
                {
                    if (cModel.HasValue)
                    {
                        var value = cModel.Value;

                        if (value != null)
                            result.Items.Add(cModel.Value.Value);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns a new node built from the contract whenever it has items, so a caller's existing
        /// children are not merged with the incoming ones.
        /// </summary>
        public static NodeBase<BTResultValueNode> Transform(NodeBase<BTResultValueNode> list, CustomListDataContract<BTResultDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<BTResultValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<BTResultValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var cDC in enumDcList.Items)
                {
                    list.AddChildNode(new BTResultValueNode(cDC));
                }
            }

            return list;
        }
        /// <summary>
        /// An empty or null node gives an empty contract; otherwise each child holding a non-null
        /// value adds one item, in child order.
        /// </summary>
        public static CustomListDataContract<BTResultDataContract> Transform(NodeBase<BTResultValueNode> node)
        {
            var result = new CustomListDataContract<BTResultDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<BTResultDataContract>();
                result.Items = new Collections.CustomList<BTResultDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var cModel in node.ChildNodes)
                {
                    if (cModel.HasValue)
                    {
                        var value = cModel.Value;

                        if (value != null)
                            result.Items.Add(cModel.Value.Value);
                    }
                }
            }
            return result;
        }

    }
}
