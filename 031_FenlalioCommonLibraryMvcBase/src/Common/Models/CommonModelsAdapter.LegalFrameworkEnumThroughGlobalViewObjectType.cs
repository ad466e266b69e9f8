/*
 * Converts lists of enumeration-like values between service list contracts
 * (CustomListDataContract) and tree nodes (NodeBase of typed value nodes), with one Transform
 * overload per direction and value type. The node-building overloads take a node and a contract
 * list, wrap each contract item in a typed value node, and copy HasMoreEntities into
 * HasMoreChildNodes. The contract-building overloads walk a node's children, keep only those
 * holding a value, and copy HasMoreChildNodes back into HasMoreEntities. The compiler picks the
 * overload from the argument types, and calls share no state, so they can be made in any order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds a contract list of submission types from a node's children. A null node or a node
        /// with no children gives a fresh contract whose Items this method never sets. Otherwise
        /// each child that holds a value adds one item. For example, a node with three children,
        /// one of them holding no value and HasMoreChildNodes true, gives two items with
        /// HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<SubmissionTypeDataContract> Transform(NodeBase<SubmissionTypeValueNode> node)
        {
            // This instance is the result only when the node is null or has no children. Items is
            // left as the contract's constructor sets it.
            CustomListDataContract<SubmissionTypeDataContract> enumDcList = new CustomListDataContract<SubmissionTypeDataContract>();
            if (node != null && node.ChildNodesCount>0)
            {
                // For a node with children, the result is a contract with its own new Items list.
                // That list's item count can be lower than ChildNodesCount.
                enumDcList = new CustomListDataContract<SubmissionTypeDataContract>();
                enumDcList.Items = new CustomList<SubmissionTypeDataContract>();
                // Carries the paging flag across, so a caller can still tell that the node held
                // only part of a larger set.
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SubmissionTypeValueNode enumListNode in node.ChildNodes)
                {
                    // Both checks are needed: the node may hold no value at all, or hold one whose
                    // inner Value is empty. Reading Value.Value without them would fail for such
                    // children, so they are skipped instead.
                    if (enumListNode.HasValue && enumListNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(enumListNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Builds a legal-framework node from a contract list. The given node is returned as is
        /// when the contract is null or empty, or a new empty node if it was null too. A non-empty
        /// contract gives a new node instead. For example, a contract with two items and
        /// HasMoreEntities false gives a node with two children and HasMoreChildNodes false.
        /// </summary>
        public static NodeBase<LegalFrameworkEnumValueNode> Transform(NodeBase<LegalFrameworkEnumValueNode> list,
                 CustomListDataContract<LegalFrameworkEnumDataContract> enumDcList)
        {
            // Replaces a null node with an empty one, so callers never get null back even when
            // there is nothing to convert.
            if (list == null)
            {
                list = new NodeBase<LegalFrameworkEnumValueNode>();
            }

            // Count on the contract decides the branch, but the loop below walks Items. Any
            // children the caller's node already holds are not kept when this branch runs.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is created here rather than adding to the passed one. The caller's
                // node object is not changed and its earlier children are dropped from the result.
                list = new NodeBase<LegalFrameworkEnumValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (LegalFrameworkEnumDataContract dc in enumDcList.Items)
                {
                    // Each contract item becomes one child in the contract's order. The value
                    // node's constructor decides how the item is held.
                    list.AddChildNode(new LegalFrameworkEnumValueNode(dc));
                }
            }
            // This is either the caller's node, a fresh empty node, or the new filled node,
            // depending on the two checks above.
            return list;
        }

        /// <summary>
        /// Legal-framework counterpart of the contract-building rule: null or childless input gives
        /// an unfilled contract, and otherwise each child with a value adds one item in child
        /// order.
        /// </summary>
        public static CustomListDataContract<LegalFrameworkEnumDataContract> Transform(NodeBase<LegalFrameworkEnumValueNode> node)
        {
            CustomListDataContract<LegalFrameworkEnumDataContract> enumDcList = new CustomListDataContract<LegalFrameworkEnumDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<LegalFrameworkEnumDataContract>();
                enumDcList.Items = new CustomList<LegalFrameworkEnumDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (LegalFrameworkEnumValueNode enumListNode in node.ChildNodes)
                {
                    // Children without a value are dropped, so ChildNodesCount is an upper bound
                    // on the resulting item count.
                    if (enumListNode.HasValue && enumListNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(enumListNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Plan-state node builder. A null or empty contract leaves the passed node, or a new empty
        /// one, unchanged. Otherwise the result is a new node with one child per contract item and
        /// the paging flag copied.
        /// </summary>
        public static NodeBase<PlanStateValueNode> Transform(NodeBase<PlanStateValueNode> list,
                 CustomListDataContract<PlanStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<PlanStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The result is a new node, so earlier children of the passed node do not survive
                // a non-empty conversion.
                list = new NodeBase<PlanStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (PlanStateDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new PlanStateValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Turns plan-state children back into a contract list. Children without a value are
        /// skipped, and HasMoreEntities mirrors the node's flag.
        /// </summary>
        public static CustomListDataContract<PlanStateDataContract> Transform(NodeBase<PlanStateValueNode> node)
        {
            CustomListDataContract<PlanStateDataContract> enumDcList = new CustomListDataContract<PlanStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<PlanStateDataContract>();
                enumDcList.Items = new CustomList<PlanStateDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (PlanStateValueNode enumListNode in node.ChildNodes)
                {
                    if (enumListNode.HasValue && enumListNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(enumListNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Credit-pack-type node builder, following the same null, empty and replace rules as the
        /// other node builders.
        /// </summary>
        public static NodeBase<CreditPackTypeValueNode> Transform(NodeBase<CreditPackTypeValueNode> list,
                 CustomListDataContract<CreditPackTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CreditPackTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CreditPackTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (CreditPackTypeDataContract dc in enumDcList.Items)
                {
                    // Wraps each contract item in its own value node. Item order in Items becomes
                    // child order.
                    list.AddChildNode(new CreditPackTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Credit-pack-type contract builder. The two-step value check keeps children without a
        /// usable value out of Items.
        /// </summary>
        public static CustomListDataContract<CreditPackTypeDataContract> Transform(NodeBase<CreditPackTypeValueNode> node)
        {
            CustomListDataContract<CreditPackTypeDataContract> enumDcList = new CustomListDataContract<CreditPackTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<CreditPackTypeDataContract>();
                enumDcList.Items = new CustomList<CreditPackTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CreditPackTypeValueNode enumListNode in node.ChildNodes)
                {
                    if (enumListNode.HasValue && enumListNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(enumListNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }  
        
        /// <summary>
        /// Async-request-state node builder. A contract with items always yields a new node rather
        /// than an extended copy of the one passed in.
        /// </summary>
        public static NodeBase<AsyncRequestStateValueNode> Transform(NodeBase<AsyncRequestStateValueNode> list,
                  CustomListDataContract<AsyncRequestStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AsyncRequestStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AsyncRequestStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AsyncRequestStateDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new AsyncRequestStateValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Async-request-state contract builder. A null node and a node with zero children give the
        /// same result: a new contract whose Items this method does not set.
        /// </summary>
        public static CustomListDataContract<AsyncRequestStateDataContract> Transform(NodeBase<AsyncRequestStateValueNode> node)
        {
            CustomListDataContract<AsyncRequestStateDataContract> enumDcList = new CustomListDataContract<AsyncRequestStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<AsyncRequestStateDataContract>();
                enumDcList.Items = new CustomList<AsyncRequestStateDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AsyncRequestStateValueNode enumListNode in node.ChildNodes)
                {
                    if (enumListNode.HasValue && enumListNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(enumListNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Accepted-bids-format node builder. For example, a contract with four items and
        /// HasMoreEntities true gives a node with four children and HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<AcceptedBidsFormatValueNode> Transform(NodeBase<AcceptedBidsFormatValueNode> list,
                 CustomListDataContract<AcceptedBidsFormatDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AcceptedBidsFormatValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AcceptedBidsFormatValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AcceptedBidsFormatDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new AcceptedBidsFormatValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Accepted-bids-format contract builder, copying HasMoreChildNodes into HasMoreEntities
        /// before any children are filtered.
        /// </summary>
        public static CustomListDataContract<AcceptedBidsFormatDataContract> Transform(NodeBase<AcceptedBidsFormatValueNode> node)
        {
            CustomListDataContract<AcceptedBidsFormatDataContract> enumDcList = new CustomListDataContract<AcceptedBidsFormatDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<AcceptedBidsFormatDataContract>();
                enumDcList.Items = new CustomList<AcceptedBidsFormatDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AcceptedBidsFormatValueNode enumListNode in node.ChildNodes)
                {
                    if (enumListNode.HasValue && enumListNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(enumListNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Expected-duration-unit node builder. When the contract is empty, the node passed in is
        /// returned as the caller gave it, children included.
        /// </summary>
        public static NodeBase<ExpectedDurationUnitLOVValueNode> Transform(NodeBase<ExpectedDurationUnitLOVValueNode> list,
                 CustomListDataContract<ExpectedDurationUnitLOVDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ExpectedDurationUnitLOVValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ExpectedDurationUnitLOVValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ExpectedDurationUnitLOVDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ExpectedDurationUnitLOVValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Expected-duration-unit contract builder. Only children whose nested value is present
        /// reach Items.
        /// </summary>
        public static CustomListDataContract<ExpectedDurationUnitLOVDataContract> Transform(NodeBase<ExpectedDurationUnitLOVValueNode> node)
        {
            CustomListDataContract<ExpectedDurationUnitLOVDataContract> enumDcList = new CustomListDataContract<ExpectedDurationUnitLOVDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<ExpectedDurationUnitLOVDataContract>();
                enumDcList.Items = new CustomList<ExpectedDurationUnitLOVDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ExpectedDurationUnitLOVValueNode enumListNode in node.ChildNodes)
                {
                    if (enumListNode.HasValue && enumListNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(enumListNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Validation-message-type node builder, with the same replace-not-append rule for a
        /// non-empty contract.
        /// </summary>
        public static NodeBase<ValidationMessageTypeValueNode> Transform(NodeBase<ValidationMessageTypeValueNode> list,
                  CustomListDataContract<ValidationMessageTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ValidationMessageTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ValidationMessageTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ValidationMessageTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ValidationMessageTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Validation-message-type contract builder. Items keeps the order of the node's children,
        /// without the ones that hold no value.
        /// </summary>
        public static CustomListDataContract<ValidationMessageTypeDataContract> Transform(NodeBase<ValidationMessageTypeValueNode> node)
        {
            CustomListDataContract<ValidationMessageTypeDataContract> enumDcList = new CustomListDataContract<ValidationMessageTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<ValidationMessageTypeDataContract>();
                enumDcList.Items = new CustomList<ValidationMessageTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ValidationMessageTypeValueNode enumListNode in node.ChildNodes)
                {
                    if (enumListNode.HasValue && enumListNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(enumListNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }  
        
        /// <summary>
        /// Global-view-object-type node builder. Null input on either side never makes it return
        /// null.
        /// </summary>
        public static NodeBase<GlobalViewObjectTypeValueNode> Transform(NodeBase<GlobalViewObjectTypeValueNode> list,
                  CustomListDataContract<GlobalViewObjectTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GlobalViewObjectTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GlobalViewObjectTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (GlobalViewObjectTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new GlobalViewObjectTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Global-view-object-type contract builder. For example, a node with two children that
        /// both hold values gives two items in the same order.
        /// </summary>
        public static CustomListDataContract<GlobalViewObjectTypeDataContract> Transform(NodeBase<GlobalViewObjectTypeValueNode> node)
        {
            CustomListDataContract<GlobalViewObjectTypeDataContract> enumDcList = new CustomListDataContract<GlobalViewObjectTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<GlobalViewObjectTypeDataContract>();
                enumDcList.Items = new CustomList<GlobalViewObjectTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GlobalViewObjectTypeValueNode enumListNode in node.ChildNodes)
                {
                    if (enumListNode.HasValue && enumListNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(enumListNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Export-format node builder. A non-empty contract gives a new node with one child per
        /// item and its paging flag, and any other input gives back the given node or a new empty
        /// one.
        /// </summary>
        public static NodeBase<ExportFormatValueNode> Transform(NodeBase<ExportFormatValueNode> list,
                 CustomListDataContract<ExportFormatDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ExportFormatValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ExportFormatValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ExportFormatDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ExportFormatValueNode(dc));
                }
            }
            return list;
        }
    }
}
