/*
 * Converts between tree-model nodes and service list contracts for three enum kinds: interest
 * type, PET event type and inbox search order. Each Transform(node) walks the child nodes, copies
 * every value that is set into a new contract list and carries the has-more flag across. Each
 * Transform(list, contract) goes the other way, building a fresh node with one child per contract
 * item. The overloads share no state and can be called in any order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Returns an empty contract when node is null or has no children; otherwise Items holds
        /// the set values in child order. Example: three children where the second has no value
        /// yield two items, and HasMoreEntities copies node.HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<InterestTypeDataContract> Transform(NodeBase<InterestTypeValueNode> node)
        {
            CustomListDataContract<InterestTypeDataContract> enumDcList = new CustomListDataContract<InterestTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                // The contract is rebuilt with Items and the has-more flag only when there is at
                // least one child, so in the empty case Items stays as the constructor leaves it.
                enumDcList = new CustomListDataContract<InterestTypeDataContract>();
                enumDcList.Items = new CustomList<InterestTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var node_i in node.ChildNodes)
                {
                    // Both the node's own flag and the inner nullable are checked before
                    // unwrapping, because reading Value on an unset nullable throws.
                    if (node_i.HasValue)
                    {
                        var _value = node_i.Value;
                        if (_value.
                            HasValue)
                        {
                            enumDcList.Items.Add(node_i.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        /// <summary>
        /// A null list becomes an empty node, so null is never returned. When the contract has
        /// items, a new node replaces the one passed in, so callers must use the return value; the
        /// passed node comes back unchanged only for a null or empty contract.
        /// </summary>
        public static NodeBase<PETEventTypeValueNode> Transform(NodeBase<PETEventTypeValueNode> list, CustomListDataContract<PETEventTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<PETEventTypeValueNode>();
            }
            
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PETEventTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var _enum in enumDcList.Items)
                {
                    // Every contract item becomes its own child in contract order, with no
                    // filtering, unlike the node-to-contract direction.
                    list.AddChildNode(new PETEventTypeValueNode(_enum));
                }
            }

            return list;
        }

        /// <summary>
        /// Same walk as the interest-type overload: a null or childless node gives an empty
        /// contract, and unset child values are dropped.
        /// </summary>
        public static CustomListDataContract<PETEventTypeDataContract> Transform(NodeBase<PETEventTypeValueNode> node)
        {
            CustomListDataContract<PETEventTypeDataContract> enumDcList = new CustomListDataContract<PETEventTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<PETEventTypeDataContract>();
                enumDcList.Items = new CustomList<PETEventTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var node_i in node.ChildNodes)
                {
                    if (node_i.HasValue)
                    {
                        var _value = node_i.Value;
                        if (_value.
                            HasValue)
                        {
                            enumDcList.Items.Add(node_i.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        /// <summary>
        /// Same rules as the PET overload: use the return value, since a non-empty contract
        /// replaces the passed node.
        /// </summary>
        public static NodeBase<InboxItemSearchOrderParamValueNode> Transform(NodeBase<InboxItemSearchOrderParamValueNode> list, CustomListDataContract<InboxItemSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<InboxItemSearchOrderParamValueNode>();
            }
            
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<InboxItemSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var _enum in enumDcList.Items)
                {
                    list.AddChildNode(new InboxItemSearchOrderParamValueNode(_enum));
                }
            }

            return list;
        }

        /// <summary>
        /// A null or childless node gives an empty contract; children without a value are skipped.
        /// </summary>
        public static CustomListDataContract<InboxItemSearchOrderParamDataContract> Transform(NodeBase<InboxItemSearchOrderParamValueNode> node)
        {
            CustomListDataContract<InboxItemSearchOrderParamDataContract> enumDcList = new CustomListDataContract<InboxItemSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<InboxItemSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<InboxItemSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var node_i in node.ChildNodes)
                {
                    if (node_i.HasValue)
                    {
                        var _value = node_i.Value;
                        if (_value.
                            HasValue)
                        {
                            enumDcList.Items.Add(node_i.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }
    }
}
