/*
 * Converts between paged service lists of enumeration-style data contracts and tree-model nodes
 * whose children each wrap one contract value, with one Transform overload per direction and
 * contract type. The list-to-node direction builds a new NodeBase, adds one value node per
 * contract in list order and copies HasMoreEntities into HasMoreChildNodes. The node-to-list
 * direction walks the children, unwraps each nullable value, skips children without one, and
 * copies HasMoreChildNodes back into HasMoreEntities. Because empty values are dropped, a
 * node-to-list result can hold fewer items than the node has children. No method keeps state
 * between calls, so the overloads can be called in any order.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<ExportFormatDataContract> Transform(NodeBase<ExportFormatValueNode> node)
        {
            // Starting from an empty contract means a null node, or a node with no children,
            // yields an empty contract rather than null, so callers can use the result without a
            // null check.
            var result = new CustomListDataContract<ExportFormatDataContract>();
            // Short-circuit evaluation skips the ChildNodesCount read when node is null, so a null
            // argument never throws here.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ExportFormatDataContract>();
                // Items gets its own new collection, so the adds below fill a list that belongs
                // only to this result.
                result.Items = new Collections.CustomList<ExportFormatDataContract>();
                // The paging flag is copied before filtering and does not depend on how many
                // children survive it. For example, a node with 5 children and HasMoreChildNodes
                // true still gives HasMoreEntities true even if only 3 items are added.
                result.HasMoreEntities = node.HasMoreChildNodes;
                // Children are visited in node order, so Items keeps that order for every value
                // that passes both checks below.
                foreach (var childNode in node.ChildNodes)
                {
                    // Each child is cast to the value node type over a nullable contract. A child
                    // of any other type makes the cast throw InvalidCastException, so this node
                    // may hold only such value nodes.
                    if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<ExportFormatDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).HasValue)
                    {
                        // The node-level HasValue is checked first, then the nullable read here is
                        // checked again. A contract is added only when both are true, so a child
                        // holding null is skipped rather than added as a default value.
                        var item = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value;
                        if (item.HasValue)
                        {
                            // Value.Value unwraps the Nullable; the HasValue check just above
                            // means this unwrap cannot throw InvalidOperationException.
                            result.Items.Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<ExportFormatDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value.Value);
                        }
                    }
                }
            }
            // Example: children holding A, null and B give Items [A, B], a count of 2 while
            // ChildNodesCount is 3.
            return result;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<CreditsTransactionsRuleTransactionTypeValueNode> Transform(NodeBase<CreditsTransactionsRuleTransactionTypeValueNode> list, CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract> enumDcList)
        {
            // A null node is replaced so that the method never returns null, even when the
            // contract list is also null or empty.
            if (list == null)
            {
                list = new NodeBase<CreditsTransactionsRuleTransactionTypeValueNode>();
            }

            // Only a non-null list with at least one item triggers a rebuild. A null or empty list
            // returns the given node unchanged, or the fresh empty one, with its children and
            // flags untouched.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in is set aside here, not filled. The result is a new node, so
                // any children the caller's node had are not carried over, and the caller's object
                // gets no new children.
                list = new NodeBase<CreditsTransactionsRuleTransactionTypeValueNode>();
                // Copying the paging flag lets code that reads the node tell that the service
                // returned only part of the entries.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Items are enumerated in list order and each becomes exactly one child,
                // duplicates included, so two equal contracts give two children.
                foreach (var dc in enumDcList.Items)
                {
                    // Each contract is wrapped by the value node's own constructor, which decides
                    // what the node stores and reports as its value.
                    list.AddChildNode(new CreditsTransactionsRuleTransactionTypeValueNode(dc));
                }
            }
            // Example: a list of three contracts with HasMoreEntities false gives a new node with
            // three children and HasMoreChildNodes false. An empty list returns the same node
            // object the caller passed.
            return list;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract> Transform(NodeBase<CreditsTransactionsRuleTransactionTypeValueNode> node)
        {
            var result = new CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract>();
            // Same guard as the other node-to-list overloads: a null or childless node returns the
            // empty contract from the line above, with HasMoreEntities left as that contract's
            // constructor sets it.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract>();
                result.Items = new Collections.CustomList<CreditsTransactionsRuleTransactionTypeDataContract>();
                // HasMoreEntities mirrors the node flag, so a list rebuilt from a node made by the
                // matching list-to-node overload keeps the service's paging state.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var childNode in node.ChildNodes)
                {
                    // The generic arguments of the cast must match the child's runtime type
                    // exactly. Nullable here requires
                    // CreditsTransactionsRuleTransactionTypeDataContract to be a value type.
                    if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<CreditsTransactionsRuleTransactionTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).HasValue)
                    {
                        var item = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditsTransactionsRuleTransactionTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value;
                        if (item.HasValue)
                        {
                            // Because the contract is a value type, the list receives a copy of
                            // it; later changes to the list item do not reach the node's stored
                            // value.
                            result.Items.Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<CreditsTransactionsRuleTransactionTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value.Value);
                        }
                    }
                }
            }
            // Round trip: a list turned into a node and back keeps its order and paging flag, as
            // long as each value node reports the contract it was built from as its value.
            return result;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<CounterObjectTypeValueNode> Transform(NodeBase<CounterObjectTypeValueNode> list, CustomListDataContract<CounterObjectTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CounterObjectTypeValueNode>();
            }

            // With enumDcList null or empty nothing below runs, so the result keeps whatever
            // children the caller's node already had.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is created on every non-empty call, so calling this twice with the
                // same node argument does not add children twice.
                list = new NodeBase<CounterObjectTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // One CounterObjectTypeValueNode per contract; the order of AddChildNode calls
                    // becomes the child order that the reverse overload reads back.
                    list.AddChildNode(new CounterObjectTypeValueNode(dc));
                }
            }
            // The returned reference may differ from the argument, so callers must use the return
            // value rather than the node they passed in.
            return list;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<CounterObjectTypeDataContract> Transform(NodeBase<CounterObjectTypeValueNode> node)
        {
            var result = new CustomListDataContract<CounterObjectTypeDataContract>();
            // A node whose ChildNodesCount is 0 takes the same path as null, even if its
            // HasMoreChildNodes flag is set, so that flag is lost in this case.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CounterObjectTypeDataContract>();
                result.Items = new Collections.CustomList<CounterObjectTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                // Each child goes through the same two checks; a child that fails either is
                // skipped without stopping the loop.
                foreach (var childNode in node.ChildNodes)
                {
                    // The cast is repeated for every read of the child; each one targets the same
                    // type, so a child that passes this first cast passes the later ones.
                    if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<CounterObjectTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).HasValue)
                    {
                        var item = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CounterObjectTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value;
                        if (item.HasValue)
                        {
                            // Nothing here removes duplicates: two children holding the same
                            // CounterObjectTypeDataContract give two equal items.
                            result.Items.Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<CounterObjectTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<ContractNoticeStateValueNode> Transform(NodeBase<ContractNoticeStateValueNode> list, CustomListDataContract<ContractNoticeStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractNoticeStateValueNode>();
            }

            // Count is checked but Items is what the loop walks, so Count has to reflect Items for
            // the node to get the expected children.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractNoticeStateValueNode>();
                // The flag is set before any child is added, so it holds even if a constructor in
                // the loop throws part way.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // Example: two contracts give a node with two ContractNoticeStateValueNode
                    // children, first and second in list order.
                    list.AddChildNode(new ContractNoticeStateValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<ContractNoticeStateDataContract> Transform(NodeBase<ContractNoticeStateValueNode> node)
        {
            var result = new CustomListDataContract<ContractNoticeStateDataContract>();
            // An empty result is returned instead of null so callers can treat "no node" and "no
            // children" the same way.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractNoticeStateDataContract>();
                result.Items = new Collections.CustomList<ContractNoticeStateDataContract>();
                // Paging information passes straight through; this overload does not count or trim
                // anything.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var childNode in node.ChildNodes)
                {
                    // The HasValue on the node is read before Value, so a child without a value
                    // never has its Value read.
                    if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<ContractNoticeStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).HasValue)
                    {
                        var item = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value;
                        if (item.HasValue)
                        {
                            // Adds the unwrapped ContractNoticeStateDataContract; a child whose
                            // nullable value is empty never reaches this line.
                            result.Items.Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<ContractNoticeStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<ExternalIntegrationErrorCodesValueNode> Transform(NodeBase<ExternalIntegrationErrorCodesValueNode> list, CustomListDataContract<ExternalIntegrationErrorCodesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ExternalIntegrationErrorCodesValueNode>();
            }

            // A list whose Count is zero leaves the argument node as it is, even when
            // HasMoreEntities is true, so that flag does not reach the node.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Fresh node: earlier children of the argument are not merged with the new ones.
                list = new NodeBase<ExternalIntegrationErrorCodesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // Each ExternalIntegrationErrorCodesDataContract gets its own child node,
                    // added in list order.
                    list.AddChildNode(new ExternalIntegrationErrorCodesValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<ExternalIntegrationErrorCodesDataContract> Transform(NodeBase<ExternalIntegrationErrorCodesValueNode> node)
        {
            var result = new CustomListDataContract<ExternalIntegrationErrorCodesDataContract>();
            // Null or childless input returns the empty contract created just above, not a
            // contract with an Items list built here.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ExternalIntegrationErrorCodesDataContract>();
                result.Items = new Collections.CustomList<ExternalIntegrationErrorCodesDataContract>();
                // HasMoreChildNodes is copied as is, so a truncated node stays marked as truncated
                // in the list.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var childNode in node.ChildNodes)
                {
                    if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<ExternalIntegrationErrorCodesDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).HasValue)
                    {
                        var item = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ExternalIntegrationErrorCodesDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value;
                        if (item.HasValue)
                        {
                            // Only values whose nullable and node checks both succeeded are added,
                            // so Items holds no empty entries.
                            result.Items.Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<ExternalIntegrationErrorCodesDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<DateSpecificRuleTypeValueNode> Transform(NodeBase<DateSpecificRuleTypeValueNode> list, CustomListDataContract<DateSpecificRuleTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DateSpecificRuleTypeValueNode>();
            }

            // Both the null and the empty case fall through to the return, giving the caller's
            // node, or a new empty one if that was null.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DateSpecificRuleTypeValueNode>();
                // Paging flag first, then children, as in every list-to-node overload here.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // DateSpecificRuleTypeValueNode wraps each contract; list order is child
                    // order.
                    list.AddChildNode(new DateSpecificRuleTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<DateSpecificRuleTypeDataContract> Transform(NodeBase<DateSpecificRuleTypeValueNode> node)
        {
            var result = new CustomListDataContract<DateSpecificRuleTypeDataContract>();
            // Guard shared by all node-to-list overloads: no node or no children means an empty
            // contract.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<DateSpecificRuleTypeDataContract>();
                result.Items = new Collections.CustomList<DateSpecificRuleTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var childNode in node.ChildNodes)
                {
                    // A child that is not a value node over a nullable
                    // DateSpecificRuleTypeDataContract throws InvalidCastException here rather
                    // than being skipped.
                    if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<DateSpecificRuleTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).HasValue)
                    {
                        var item = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.DateSpecificRuleTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value;
                        if (item.HasValue)
                        {
                            // Example: three children all holding values give three items in the
                            // same order.
                            result.Items.Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<DateSpecificRuleTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<SendSampleEmailTypeValueNode> Transform(NodeBase<SendSampleEmailTypeValueNode> list, CustomListDataContract<SendSampleEmailTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SendSampleEmailTypeValueNode>();
            }

            // Input with no items leaves the node argument unchanged and returns it.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SendSampleEmailTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // Each SendSampleEmailTypeDataContract becomes one
                    // SendSampleEmailTypeValueNode child.
                    list.AddChildNode(new SendSampleEmailTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<SendSampleEmailTypeDataContract> Transform(NodeBase<SendSampleEmailTypeValueNode> node)
        {
            var result = new CustomListDataContract<SendSampleEmailTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<SendSampleEmailTypeDataContract>();
                result.Items = new Collections.CustomList<SendSampleEmailTypeDataContract>();
                // HasMoreEntities takes the node flag regardless of how many children are kept.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var childNode in node.ChildNodes)
                {
                    if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<SendSampleEmailTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).HasValue)
                    {
                        var item = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SendSampleEmailTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value;
                        if (item.HasValue)
                        {
                            // Children holding null are dropped at the check above, so Items can
                            // be shorter than ChildNodesCount.
                            result.Items.Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<SendSampleEmailTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<OwnerTypeValueNode> Transform(NodeBase<OwnerTypeValueNode> list, CustomListDataContract<OwnerTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<OwnerTypeValueNode>();
            }

            // Null or empty input returns the node unchanged; otherwise a new OwnerTypeValueNode
            // node replaces it.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<OwnerTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // Child order follows list order, so the reverse overload returns the
                    // contracts in that order.
                    list.AddChildNode(new OwnerTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<OwnerTypeDataContract> Transform(NodeBase<OwnerTypeValueNode> node)
        {
            var result = new CustomListDataContract<OwnerTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<OwnerTypeDataContract>();
                result.Items = new Collections.CustomList<OwnerTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var childNode in node.ChildNodes)
                {
                    // Skips children whose node reports no value, the first of the two checks.
                    if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<OwnerTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).HasValue)
                    {
                        var item = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value;
                        if (item.HasValue)
                        {
                            // Example: children holding X and null give Items [X].
                            result.Items.Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<OwnerTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<BuyerDossierWorkspaceActionsValueNode> Transform(NodeBase<BuyerDossierWorkspaceActionsValueNode> list, CustomListDataContract<BuyerDossierWorkspaceActionsDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<BuyerDossierWorkspaceActionsValueNode>();
            }

            // A rebuild happens only for a non-empty list; the node argument is discarded in that
            // case.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<BuyerDossierWorkspaceActionsValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // One BuyerDossierWorkspaceActionsValueNode per contract, duplicates kept.
                    list.AddChildNode(new BuyerDossierWorkspaceActionsValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<BuyerDossierWorkspaceActionsDataContract> Transform(NodeBase<BuyerDossierWorkspaceActionsValueNode> node)
        {
            var result = new CustomListDataContract<BuyerDossierWorkspaceActionsDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<BuyerDossierWorkspaceActionsDataContract>();
                result.Items = new Collections.CustomList<BuyerDossierWorkspaceActionsDataContract>();
                // The paging flag survives the conversion even when all children are filtered out,
                // so an empty Items list can still report more entities.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var childNode in node.ChildNodes)
                {
                    if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<BuyerDossierWorkspaceActionsDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).HasValue)
                    {
                        var item = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value;
                        if (item.HasValue)
                        {
                            // Only contracts with a value reach the list, in node order.
                            result.Items.Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<BuyerDossierWorkspaceActionsDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)childNode).Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns></returns>
        public static NodeBase<EventCatalogNameValueNode> Transform(NodeBase<EventCatalogNameValueNode> list, CustomListDataContract<EventCatalogNameDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<EventCatalogNameValueNode>();
            }

            // A null or empty list returns the node argument, or a new empty node if that was
            // null.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is built so each call starts from no children, whatever the argument
                // held.
                list = new NodeBase<EventCatalogNameValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                {
                    // Each EventCatalogNameDataContract becomes one child in list order, and the
                    // returned node carries the service's HasMoreEntities as HasMoreChildNodes.
                    list.AddChildNode(new EventCatalogNameValueNode(dc));
                }
            }
            return list;
        }
    }
}
