/*
 * Converts between tree-model list nodes and service list contracts for four value node kinds:
 * expression rules, distinguished names, key usages and action types. Each kind has a pair of
 * Transform overloads. One builds a node of value nodes from a contract list, and the other builds
 * a contract list back from a node. Both carry the flag that more entities exist across, so that
 * flag survives the round trip. The four pairs share the same logic, so a change to one usually
 * belongs in all four.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    /// <summary>
    /// Used to transform the contracts models for the certificatekb module.
    /// </summary>
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// If the contract list is null or empty, this returns the given node untouched, or a new
        /// empty node when the given one is null. Otherwise it drops the given node and builds a
        /// fresh one, so existing children are never merged with incoming items. Example: a
        /// contract list of two rules with HasMoreEntities true yields a new node with two children
        /// and HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<ExpressionRuleValueNode> Transform(NodeBase<ExpressionRuleValueNode> list, CustomListDataContract<ExpressionRuleDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ExpressionRuleValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ExpressionRuleValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ExpressionRuleValueNode(enumDc));
                }
            }
            return list;
        }
        

        /// <summary>
        /// Always returns a new contract list, never null. Items and HasMoreEntities are set only
        /// when the node has children. Example: three child nodes where the second has no value
        /// give Items holding the first and third values, in their original order.
        /// </summary>
        public static CustomListDataContract<ExpressionRuleDataContract> Transform(NodeBase<ExpressionRuleValueNode> node)
        {
            var list = new CustomListDataContract<ExpressionRuleDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<ExpressionRuleDataContract>();
                list.Items = new CommonLibrary.Collections.CustomList<ExpressionRuleDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // The typed foreach casts each child, so a child of another node type throws
                // InvalidCastException.
                foreach (ExpressionRuleValueNode valueNode in node.ChildNodes)
                {
                    // Both the node's HasValue flag and the nullable value itself must be set
                    // before the value is copied.
                    if (valueNode.HasValue)
                    {
                        var value = valueNode.Value;
                        if (value.HasValue) { list.Items.Add(valueNode.Value.Value); }
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// Same rule as the expression rule overload: a null or empty contract list leaves the
        /// given node in place, and anything else replaces it.
        /// </summary>
        public static NodeBase<DistinguishedNamesValueNode> Transform(NodeBase<DistinguishedNamesValueNode> list, CustomListDataContract<DistinguishedNamesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DistinguishedNamesValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DistinguishedNamesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new DistinguishedNamesValueNode(enumDc));
                }
            }
            return list;
        }
        

        /// <summary>
        /// Same as the expression rule overload: children without a value are skipped rather than
        /// added as nulls.
        /// </summary>
        public static CustomListDataContract<DistinguishedNamesDataContract> Transform(NodeBase<DistinguishedNamesValueNode> node)
        {
            var list = new CustomListDataContract<DistinguishedNamesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<DistinguishedNamesDataContract>();
                list.Items = new CommonLibrary.Collections.CustomList<DistinguishedNamesDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (DistinguishedNamesValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var value = valueNode.Value;
                        if (value.HasValue) { list.Items.Add(valueNode.Value.Value); }
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// A new node is built whenever the contract list has items, so callers must use the
        /// returned node, not the one they passed in.
        /// </summary>
        public static NodeBase<KeyUsageValueNode> Transform(NodeBase<KeyUsageValueNode> list, CustomListDataContract<KeyUsageDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<KeyUsageValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<KeyUsageValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new KeyUsageValueNode(enumDc));
                }
            }
            return list;
        }
        

        /// <summary>
        /// Key usage values are copied back in child order. A null or childless node gives a list
        /// whose Items are left as the contract's constructor sets them.
        /// </summary>
        public static CustomListDataContract<KeyUsageDataContract> Transform(NodeBase<KeyUsageValueNode> node)
        {
            var list = new CustomListDataContract<KeyUsageDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<KeyUsageDataContract>();
                list.Items = new CommonLibrary.Collections.CustomList<KeyUsageDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (KeyUsageValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var value = valueNode.Value;
                        if (value.HasValue) { list.Items.Add(valueNode.Value.Value); }
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// Action type lists follow the same null, empty and replace rules as the other three
        /// overloads.
        /// </summary>
        public static NodeBase<ActionTypeValueNode> Transform(NodeBase<ActionTypeValueNode> list, CustomListDataContract<ActionTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ActionTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ActionTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ActionTypeValueNode(enumDc));
                }
            }
            return list;
        }
        

        /// <summary>
        /// Action type nodes without a value are dropped, so the returned Items count can be
        /// smaller than ChildNodesCount.
        /// </summary>
        public static CustomListDataContract<ActionTypeDataContract> Transform(NodeBase<ActionTypeValueNode> node)
        {
            var list = new CustomListDataContract<ActionTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<ActionTypeDataContract>();
                list.Items = new CommonLibrary.Collections.CustomList<ActionTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ActionTypeValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var value = valueNode.Value;
                        if (value.HasValue) { list.Items.Add(valueNode.Value.Value); }
                    }

                }
            }
            return list;
        }

    }
}
