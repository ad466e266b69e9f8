/*
 * Converts between tree-model nodes holding enum value nodes (scope, procedure type, receipt
 * event, is-signed) and the matching service list contracts. Contract-to-node overloads build a
 * new NodeBase with one value node per contract item. Node-to-contract overloads collect the
 * children's enum values into a new CustomList. Both directions copy the "has more" paging flag
 * alongside the items. Every overload is static and keeps no state between calls.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    /// <summary>
    /// Class that is responsible for converting mvc models by adapter pattern to service contracts and vice versa.
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Tranforms the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<ScopeDataContract> Transform(
            NodeBase<ScopeValueNode> node)
        {
            // When node is null or has no children, this contract is returned as constructed:
            // Items is not assigned here and HasMoreEntities is not copied.
            var dc = new CustomListDataContract<ScopeDataContract>();
            if (node != null &&
                node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<ScopeDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ScopeDataContract>();
                // The paging flag is copied only when there are children, so a node with zero
                // children but HasMoreChildNodes set yields a contract without that flag.
                dc.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ScopeValueNode valueNode in node.ChildNodes)
                {
                    // A child is added only if the node reports a value and the nullable enum it
                    // holds is also set. The result can therefore be shorter than ChildNodesCount:
                    // three children with one empty give two items.
                    if (valueNode.HasValue)
                    {
                        var val = valueNode.Value;
                        if (val.HasValue)
                        {
                            // The first Value is the nullable enum and the second unwraps it to
                            // the plain enum, which is safe because of the HasValue check above.
                            dc.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }
            return dc;
        }


        /// <summary>
        /// Transforms the specified node. Generated method.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<ProcedureTypeValueNode> Transform(
            NodeBase<ProcedureTypeValueNode> list,
            CustomListDataContract<ProcedureTypeDataContract> enumDcList)
        {
            // A null list is replaced by an empty node, so callers always get a non-null result
            // even when there are no contract items.
            if (list == null)
            {
                list = new NodeBase<ProcedureTypeValueNode>();
            }
            if (enumDcList != null &&
                enumDcList.Count > 0)
            {
                // With contract items present, the list passed in is discarded and a new node is
                // built, so any children it held are not carried over. With a null or empty
                // contract, the list from the previous step is returned unchanged, keeping its own
                // paging flag.
                list = new NodeBase<ProcedureTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    // Items are wrapped in enumeration order, so child order matches the
                    // contract's item order.
                    list.AddChildNode(new ProcedureTypeValueNode(enumDc));
                }
            }
            return list;
        }
        /// <summary>
        /// Tranforms the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<ProcedureTypeDataContract> Transform(
            NodeBase<ProcedureTypeValueNode> node)
        {
            // Same steps as the scope overload: an empty or null node gives this bare contract,
            // and children without a value are skipped.
            var dc = new CustomListDataContract<ProcedureTypeDataContract>();
            if (node != null &&
                node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<ProcedureTypeDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureTypeDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ProcedureTypeValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var val = valueNode.Value;
                        if (val.HasValue)
                        {
                            dc.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified node. Generated method.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<ReceiptEventValueNode> Transform(
            NodeBase<ReceiptEventValueNode> list,
            CustomListDataContract<ReceiptEventDataContract> enumDcList)
        {
            // The same rules as the procedure type overload apply: null becomes an empty node, and
            // an empty contract leaves the input untouched.
            if (list == null)
            {
                list = new NodeBase<ReceiptEventValueNode>();
            }
            if (enumDcList != null &&
                enumDcList.Count > 0)
            {
                // This new node replaces whatever the caller passed in, so existing receipt event
                // children are lost once the contract has items.
                list = new NodeBase<ReceiptEventValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ReceiptEventValueNode(enumDc));
                }
            }
            return list;
        }
        /// <summary>
        /// Tranforms the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<ReceiptEventDataContract> Transform(
            NodeBase<ReceiptEventValueNode> node)
        {
            var dc = new CustomListDataContract<ReceiptEventDataContract>();
            if (node != null &&
                node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<ReceiptEventDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiptEventDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;
                // Only children whose nullable enum is set reach the contract; the paging flag is
                // still copied even if every child is skipped.
                foreach (ReceiptEventValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var val = valueNode.Value;
                        if (val.HasValue)
                        {
                            dc.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified node. Generated method.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<IsSignedValueNode> Transform(
            NodeBase<IsSignedValueNode> list,
            CustomListDataContract<IsSignedDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<IsSignedValueNode>();
            }
            if (enumDcList != null &&
                enumDcList.Count > 0)
            {
                // A non-empty contract replaces the input node entirely, and HasMoreChildNodes
                // comes from the contract rather than from the old node.
                list = new NodeBase<IsSignedValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new IsSignedValueNode(enumDc));
                }
            }
            return list;
        }
        /// <summary>
        /// Tranforms the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<IsSignedDataContract> Transform(
            NodeBase<IsSignedValueNode> node)
        {
            var dc = new CustomListDataContract<IsSignedDataContract>();
            if (node != null &&
                node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<IsSignedDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<IsSignedDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;
                // The same two-level value check applies here: the node must report a value and
                // its nullable enum must be set before it is added.
                foreach (IsSignedValueNode valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var val = valueNode.Value;
                        if (val.HasValue)
                        {
                            dc.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }
            return dc;
        }
    }
}
