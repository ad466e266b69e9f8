/*
 * Converts message-related lists between two shapes through overloads of Transform: a tree-model
 * NodeBase whose children are value nodes, and a service CustomListDataContract whose Items hold
 * data contracts. Each shown pair has a node-to-contract method and a contract-to-node method,
 * both following one pattern, so a change to one pattern usually belongs in every overload. The
 * only state carried across besides the items is the "more" flag: HasMoreChildNodes on the node
 * and HasMoreEntities on the contract list are copied into each other. The methods are static and
 * keep no shared state, so calls may come in any order.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        /// <summary>
        /// Builds a contract list from the node's children. For example, a node with three children
        /// where one child's HasValue is false gives Items with two entries, in ChildNodes order,
        /// and HasMoreEntities equal to the node's HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<SendOptionsDataContract> Transform(NodeBase<SendOptionsValueNode> node)
        {
            CustomListDataContract<SendOptionsDataContract> result = new CustomListDataContract<SendOptionsDataContract>();

            // A null node or one with no children falls through and returns the freshly
            // constructed result from above, whose Items is not assigned in this method, so
            // callers should not assume Items was created.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<SendOptionsDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<SendOptionsDataContract>();
                // Keeps the paging flag from the tree so that converting back with the matching
                // overload restores HasMoreChildNodes.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SendOptionsValueNode childNode in node.ChildNodes)
                {
                    // Both the child's HasValue and its Value's HasValue are checked before
                    // Value.Value is read, so a child missing either is skipped rather than read;
                    // Items can end up shorter than ChildNodesCount.
                    if (childNode.HasValue && childNode.Value.HasValue)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a value-node tree from a contract list, one child per item. For example, a list
        /// of two items with HasMoreEntities true gives a new node with two children and
        /// HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<ReadTypeValueNode> Transform(NodeBase<ReadTypeValueNode> list, CustomListDataContract<ReadTypeDataContract> enumDcList)
        {
            // Guarantees a non-null return even when both arguments are null or the contract list
            // is empty.
            if (list == null)
            {
                list = new NodeBase<ReadTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When there are items, the returned node is a new instance: children already on
                // the passed-in node are not kept, and that node is not modified.
                list = new NodeBase<ReadTypeValueNode>();
                // Carries the contract list's "more" flag onto the tree, the reverse of the copy
                // in the node-to-contract overload.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ReadTypeDataContract dc in enumDcList.Items)
                {
                    // Wraps each data contract in its own value node; items are added in the order
                    // Items enumerates them.
                    list.AddChildNode(new ReadTypeValueNode(dc));
                }
            }

            // Returns the caller's node unchanged only when the contract list is null or its Count
            // is zero.
            return list;
        }

        /// <summary>
        /// Same node-to-contract pattern as the SendOptions overload: an empty or null node gives
        /// the untouched new result, otherwise only children whose two HasValue checks pass are
        /// copied, in order.
        /// </summary>
        public static CustomListDataContract<ReadTypeDataContract> Transform(NodeBase<ReadTypeValueNode> node)
        {
            CustomListDataContract<ReadTypeDataContract> result = new CustomListDataContract<ReadTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ReadTypeDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<ReadTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ReadTypeValueNode childNode in node.ChildNodes)
                {
                    // A child without a value is dropped silently, so one child out of four
                    // missing a value gives three Items.
                    if (childNode.HasValue && childNode.Value.HasValue)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same contract-to-node pattern: a non-empty list yields a new node replacing the
        /// argument, and an empty or null list returns the argument, or a new empty node when it
        /// was null.
        /// </summary>
        public static NodeBase<MessageTemplateIndexedSearchOrderParamValueNode> Transform(NodeBase<MessageTemplateIndexedSearchOrderParamValueNode> list, CustomListDataContract<MessageTemplateIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MessageTemplateIndexedSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The new node starts with no children, so the result holds exactly the list's
                // items and nothing from the argument.
                list = new NodeBase<MessageTemplateIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MessageTemplateIndexedSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new MessageTemplateIndexedSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Copies valued children into a new contract list and carries HasMoreChildNodes across as
        /// HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<MessageTemplateIndexedSearchOrderParamDataContract> Transform(NodeBase<MessageTemplateIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<MessageTemplateIndexedSearchOrderParamDataContract> result = new CustomListDataContract<MessageTemplateIndexedSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<MessageTemplateIndexedSearchOrderParamDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<MessageTemplateIndexedSearchOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (MessageTemplateIndexedSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Both HasValue checks must pass before Value.Value is read; otherwise the
                    // child is skipped.
                    if (childNode.HasValue && childNode.Value.HasValue)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps each origin-side contract in a value node; the argument survives only when there
        /// is nothing to add.
        /// </summary>
        public static NodeBase<MessageOriginSideValueNode> Transform(NodeBase<MessageOriginSideValueNode> list, CustomListDataContract<MessageOriginSideDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MessageOriginSideValueNode>();
            }

            // Count is checked before Items is enumerated, so an empty list never replaces the
            // incoming node.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MessageOriginSideValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MessageOriginSideDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new MessageOriginSideValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Node-to-contract conversion for origin sides, with the same skipping of valueless
        /// children and the same flag copy.
        /// </summary>
        public static CustomListDataContract<MessageOriginSideDataContract> Transform(NodeBase<MessageOriginSideValueNode> node)
        {
            CustomListDataContract<MessageOriginSideDataContract> result = new CustomListDataContract<MessageOriginSideDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<MessageOriginSideDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<MessageOriginSideDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (MessageOriginSideValueNode childNode in node.ChildNodes)
                {
                    // A child whose HasValue or whose Value's HasValue is false contributes
                    // nothing to Items.
                    if (childNode.HasValue && childNode.Value.HasValue)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Recipient-group contracts become child nodes of a new node whose HasMoreChildNodes
        /// mirrors HasMoreEntities.
        /// </summary>
        public static NodeBase<MessageRecipientsGroupValueNode> Transform(NodeBase<MessageRecipientsGroupValueNode> list, CustomListDataContract<MessageRecipientsGroupDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MessageRecipientsGroupValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replaces the argument, so children added to it earlier are not carried into the
                // result.
                list = new NodeBase<MessageRecipientsGroupValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MessageRecipientsGroupDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new MessageRecipientsGroupValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Converts recipient-group nodes back to contracts; Items keeps the ChildNodes order minus
        /// skipped children.
        /// </summary>
        public static CustomListDataContract<MessageRecipientsGroupDataContract> Transform(NodeBase<MessageRecipientsGroupValueNode> node)
        {
            CustomListDataContract<MessageRecipientsGroupDataContract> result = new CustomListDataContract<MessageRecipientsGroupDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<MessageRecipientsGroupDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<MessageRecipientsGroupDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (MessageRecipientsGroupValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue && childNode.Value.HasValue)
                    {
                        // Only fully valued children are added, so Items may be shorter than
                        // ChildNodesCount.
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same contract-to-node pattern for widget search options: one child per item, flag
        /// copied, new node when the list is non-empty.
        /// </summary>
        public static NodeBase<WidgetSearchOptionsValueNode> Transform(NodeBase<WidgetSearchOptionsValueNode> list, CustomListDataContract<WidgetSearchOptionsDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<WidgetSearchOptionsValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The argument is discarded here, so the passed-in node is returned only for an
                // empty or null list.
                list = new NodeBase<WidgetSearchOptionsValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (WidgetSearchOptionsDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new WidgetSearchOptionsValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Turns widget search option nodes into a contract list, skipping children without a
        /// value.
        /// </summary>
        public static CustomListDataContract<WidgetSearchOptionsDataContract> Transform(NodeBase<WidgetSearchOptionsValueNode> node)
        {
            CustomListDataContract<WidgetSearchOptionsDataContract> result = new CustomListDataContract<WidgetSearchOptionsDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<WidgetSearchOptionsDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<WidgetSearchOptionsDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (WidgetSearchOptionsValueNode childNode in node.ChildNodes)
                {
                    // Both levels of HasValue are checked before the inner Value is read.
                    if (childNode.HasValue && childNode.Value.HasValue)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds order-parameter nodes for message-box searches from the contract list, preserving
        /// item order.
        /// </summary>
        public static NodeBase<MessageBoxSearchOrderParamValueNode> Transform(NodeBase<MessageBoxSearchOrderParamValueNode> list, CustomListDataContract<MessageBoxSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MessageBoxSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MessageBoxSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MessageBoxSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    // Each contract becomes exactly one child, so the child count equals the
                    // list's item count.
                    list.AddChildNode(new MessageBoxSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Reverse conversion for message-box order parameters; HasMoreEntities follows
        /// HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<MessageBoxSearchOrderParamDataContract> Transform(NodeBase<MessageBoxSearchOrderParamValueNode> node)
        {
            CustomListDataContract<MessageBoxSearchOrderParamDataContract> result = new CustomListDataContract<MessageBoxSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<MessageBoxSearchOrderParamDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<MessageBoxSearchOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (MessageBoxSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue && childNode.Value.HasValue)
                    {
                        // Children that fail either HasValue check are left out of Items.
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Message-box type contracts become child nodes of a new node when the list has items.
        /// </summary>
        public static NodeBase<MessageBoxTypeValueNode> Transform(NodeBase<MessageBoxTypeValueNode> list, CustomListDataContract<MessageBoxTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MessageBoxTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is created rather than reusing the argument, so existing children are
                // not kept.
                list = new NodeBase<MessageBoxTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MessageBoxTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new MessageBoxTypeValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Collects message-box type values from valued children into a new contract list.
        /// </summary>
        public static CustomListDataContract<MessageBoxTypeDataContract> Transform(NodeBase<MessageBoxTypeValueNode> node)
        {
            CustomListDataContract<MessageBoxTypeDataContract> result = new CustomListDataContract<MessageBoxTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<MessageBoxTypeDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<MessageBoxTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (MessageBoxTypeValueNode childNode in node.ChildNodes)
                {
                    // A child lacking a value at either level is skipped rather than read.
                    if (childNode.HasValue && childNode.Value.HasValue)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Template order-parameter contracts are wrapped one per child, and the "more" flag is
        /// copied onto the node.
        /// </summary>
        public static NodeBase<MessageTemplateSearchOrderParamValueNode> Transform(NodeBase<MessageTemplateSearchOrderParamValueNode> list, CustomListDataContract<MessageTemplateSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MessageTemplateSearchOrderParamValueNode>();
            }

            // A null list or a Count of zero leaves the incoming or newly created empty node as
            // the result.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MessageTemplateSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MessageTemplateSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new MessageTemplateSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Node-to-contract conversion for template order parameters; a null or childless node
        /// returns the initial empty result.
        /// </summary>
        public static CustomListDataContract<MessageTemplateSearchOrderParamDataContract> Transform(NodeBase<MessageTemplateSearchOrderParamValueNode> node)
        {
            CustomListDataContract<MessageTemplateSearchOrderParamDataContract> result = new CustomListDataContract<MessageTemplateSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<MessageTemplateSearchOrderParamDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<MessageTemplateSearchOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (MessageTemplateSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Both HasValue checks guard the read of the inner Value.
                    if (childNode.HasValue && childNode.Value.HasValue)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same contract-to-node pattern for message types: one child per item, HasMoreChildNodes
        /// taken from HasMoreEntities.
        /// </summary>
        public static NodeBase<MessageTypeValueNode> Transform(NodeBase<MessageTypeValueNode> list, CustomListDataContract<MessageTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MessageTypeValueNode>();
            }

            // Only a non-null list with a positive Count causes the argument to be replaced.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MessageTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MessageTypeDataContract dc in enumDcList.Items)
                {
                    // Items are added in enumeration order, so a caller reading the children sees
                    // the list's order.
                    list.AddChildNode(new MessageTypeValueNode(dc));
                }
            }

            // The result is never null, because a null argument was replaced with an empty node at
            // the start.
            return list;
        }

    }
}
