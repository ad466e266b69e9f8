/*
 * Converts paged lists of communication contracts from the service layer into NodeBase trees of
 * value nodes for the MVC model, and converts those trees back into contract lists. Each contract
 * type has a pair of static Transform overloads. One takes a node and a CustomListDataContract and
 * returns a node whose children wrap each contract. The other takes a node and unwraps the child
 * values into a new list. The paging flag travels both ways, from HasMoreEntities to
 * HasMoreChildNodes and back, and the methods here keep no state of their own.
 * PericiodityValueNode has only the list-to-node direction here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<CommunicationAddressStateValueNode> Transform(NodeBase<CommunicationAddressStateValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressStateDataContract> enumDcList)
        {
            // The node argument matters only when there is nothing to convert. A null node is then
            // replaced by a new empty NodeBase, so this overload never returns null.
            if (list == null)
            {
                list = new NodeBase<CommunicationAddressStateValueNode>();
            }

            // A null contract list and one whose Count is zero both leave the node alone, so the
            // caller's node, or the empty one made above, comes back unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When items are present, a fresh node is built and the passed-in node is not
                // reused, so children it already held do not appear in the result. For example, a
                // node with 2 children plus a list of 3 contracts gives back a node holding only
                // the 3 new children.
                list = new NodeBase<CommunicationAddressStateValueNode>();
                // Copies the page's "more entries" flag onto the node. The reverse overload below
                // copies it back into HasMoreEntities, so the flag survives a round trip.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressStateDataContract dc in enumDcList.Items)
                {
                    // Each contract is wrapped in its own CommunicationAddressStateValueNode. The
                    // reverse overload unwraps contracts through the child's Value.Value.
                    list.AddChildNode(new CommunicationAddressStateValueNode(dc));
                }
            }

            return list;
        }

        /// <summary> REsponsavel por transformar o ModelData em EnumDataContract... </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressStateDataContract> Transform(NodeBase<CommunicationAddressStateValueNode> node)
        {
            // Starts from an empty contract list, so a null or childless node yields an empty
            // result rather than null. Items is assigned only on the populated path below.
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressStateDataContract> result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // The list is created again and given its own Items collection before the loop,
                // because every kept child is added through Items.Add.
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressStateDataContract>();
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressStateDataContract>();
                // Mirrors the forward overload by turning HasMoreChildNodes back into
                // HasMoreEntities.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CommunicationAddressStateValueNode childNode in node.ChildNodes)
                {
                    // A child contributes only if HasValue is true and its Value is not null. With
                    // 4 children, where one lacks a value and one has a null Value, Items ends
                    // with 2 contracts while HasMoreEntities still follows the node.
                    if (childNode.HasValue)
                    {
                        var tmp = childNode.Value;
                        if (tmp != null)
                        {
                            // Adds the contract held inside the child's Value wrapper, not the
                            // wrapper itself.
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<AcknowledgeTypeValueNode> Transform(NodeBase<AcknowledgeTypeValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AcknowledgeTypeDataContract> enumDcList)
        {
            // Follows the same rules as the address-state overload, for AcknowledgeTypeValueNode.
            // A null node is swapped for an empty one, so the result is non-null even when no
            // contracts arrive.
            if (list == null)
            {
                list = new NodeBase<AcknowledgeTypeValueNode>();
            }

            // Count is checked on the contract list before Items is touched, so a list reporting
            // zero entries never reaches the loop.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The result is a new instance whenever contracts are present. A caller that
                // passed its own node must use the return value, because the argument is not
                // filled in.
                list = new NodeBase<AcknowledgeTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.AcknowledgeTypeDataContract dc in enumDcList.Items)
                {
                    // Creates one AcknowledgeTypeValueNode per contract. For example, 5 contracts
                    // with HasMoreEntities false give 5 children and HasMoreChildNodes false.
                    list.AddChildNode(new AcknowledgeTypeValueNode(dc));
                }
            }

            return list;
        }

        /// <summary> REsponsavel por transformar o ModelData em EnumDataContract... </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AcknowledgeTypeDataContract> Transform(NodeBase<AcknowledgeTypeValueNode> node)
        {
            // Returns a new contract list on every call, so adding to or removing from it does not
            // change the node's children.
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AcknowledgeTypeDataContract> result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AcknowledgeTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.AcknowledgeTypeDataContract>();
                // A childless node skips this assignment, leaving Items however the constructor
                // set it.
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.AcknowledgeTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                // Children without a usable value are dropped, not replaced by placeholders, so a
                // child's position in the node can differ from its position in Items.
                foreach (AcknowledgeTypeValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var tmp = childNode.Value;
                        if (tmp != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<OutboxStateValueNode> Transform(NodeBase<OutboxStateValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract> enumDcList)
        {
            // Applies the same rules to OutboxStateValueNode. This guard ensures there is a node
            // to return when the contract list is null or empty.
            if (list == null)
            {
                list = new NodeBase<OutboxStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty list discards the argument node in favour of one built only from
                // this page.
                list = new NodeBase<OutboxStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract dc in enumDcList.Items)
                {
                    // Adds one OutboxStateValueNode per contract in Items.
                    list.AddChildNode(new OutboxStateValueNode(dc));
                }
            }

            return list;
        }

        /// <summary> REsponsavel por transformar o ModelData em EnumDataContract... </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract> Transform(NodeBase<OutboxStateValueNode> node)
        {
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract> result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract>();
            // A null node and a node with ChildNodesCount 0 both return the empty list created
            // above, and HasMoreEntities is not set on that path.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract>();
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxStateDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (OutboxStateValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        // tmp holds the Value wrapper only for the null test; the Add below reads
                        // Value again from the child.
                        var tmp = childNode.Value;
                        if (tmp != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<CustomMailContactOwnerTypeValueNode> Transform(NodeBase<CustomMailContactOwnerTypeValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract> enumDcList)
        {
            // All Transform overloads differ only by their generic node and contract types, so the
            // compiler picks one from the argument types. A bare null argument matches several
            // overloads and needs a cast to compile.
            if (list == null)
            {
                list = new NodeBase<CustomMailContactOwnerTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Builds a new node for CustomMailContactOwnerTypeValueNode, with the paging flag
                // copied before the children are added.
                list = new NodeBase<CustomMailContactOwnerTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract dc in enumDcList.Items)
                {
                    // Wraps each contract in a CustomMailContactOwnerTypeValueNode. For example, 2
                    // contracts give a node with ChildNodesCount 2.
                    list.AddChildNode(new CustomMailContactOwnerTypeValueNode(dc));
                }
            }

            return list;
        }

        /// <summary> REsponsavel por transformar o ModelData em EnumDataContract... </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract> Transform(NodeBase<CustomMailContactOwnerTypeValueNode> node)
        {
            // Returns an empty list for a null or childless node; otherwise it fills a new Items
            // collection from the children.
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract> result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract>();
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactOwnerTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CustomMailContactOwnerTypeValueNode childNode in node.ChildNodes)
                {
                    // The two checks, HasValue and then a non-null Value, guard the Value.Value
                    // read, so a child with either gap is skipped instead of throwing.
                    if (childNode.HasValue)
                    {
                        var tmp = childNode.Value;
                        if (tmp != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<OutboxItemDashboardSearchOrderParamValueNode> Transform(NodeBase<OutboxItemDashboardSearchOrderParamValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashboardSearchOrderParamDataContract> enumDcList)
        {
            // Gives an OutboxItemDashboardSearchOrderParamValueNode tree; a null node still yields
            // an empty node when no contracts are supplied.
            if (list == null)
            {
                list = new NodeBase<OutboxItemDashboardSearchOrderParamValueNode>();
            }

            // Only a non-null list with a positive Count replaces the node; anything else returns
            // the node as it was passed.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<OutboxItemDashboardSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashboardSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    // Each order-parameter contract becomes one child, and HasMoreChildNodes
                    // already reflects HasMoreEntities from the line above.
                    list.AddChildNode(new OutboxItemDashboardSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }

        /// <summary> REsponsavel por transformar o ModelData em EnumDataContract... </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashboardSearchOrderParamDataContract> Transform(NodeBase<OutboxItemDashboardSearchOrderParamValueNode> node)
        {
            // Collects the contracts held by the order-parameter children into a new list.
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashboardSearchOrderParamDataContract> result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashboardSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashboardSearchOrderParamDataContract>();
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDashboardSearchOrderParamDataContract>();
                // The paging flag is copied even if every child is later skipped. For example, 3
                // valueless children with HasMoreChildNodes true give an empty Items with
                // HasMoreEntities true.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (OutboxItemDashboardSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var tmp = childNode.Value;
                        if (tmp != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<MailPriorityValueNode> Transform(NodeBase<MailPriorityValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> enumDcList)
        {
            // Works the same way for MailPriorityValueNode: a null node becomes empty, and a
            // non-empty contract list replaces it.
            if (list == null)
            {
                list = new NodeBase<MailPriorityValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MailPriorityValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract dc in enumDcList.Items)
                {
                    // Wraps each priority contract in a MailPriorityValueNode child.
                    list.AddChildNode(new MailPriorityValueNode(dc));
                }
            }

            return list;
        }

        /// <summary> REsponsavel por transformar o ModelData em EnumDataContract... </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> Transform(NodeBase<MailPriorityValueNode> node)
        {
            // The initial empty list is what callers receive for a null node; it is replaced only
            // when there are children to read.
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract> result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract>();
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailPriorityDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (MailPriorityValueNode childNode in node.ChildNodes)
                {
                    // Priority children that lack a value are left out of Items rather than
                    // stopping the conversion.
                    if (childNode.HasValue)
                    {
                        var tmp = childNode.Value;
                        if (tmp != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<ContentTypeValueNode> Transform(NodeBase<ContentTypeValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ContentTypeDataContract> enumDcList)
        {
            // Gives a ContentTypeValueNode tree, with the same null and empty handling as the
            // other forward overloads.
            if (list == null)
            {
                list = new NodeBase<ContentTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContentTypeValueNode>();
                // HasMoreChildNodes is taken from the list, not computed from how many children
                // are added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.ContentTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ContentTypeValueNode(dc));
                }
            }

            return list;
        }

        /// <summary> REsponsavel por transformar o ModelData em EnumDataContract... </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ContentTypeDataContract> Transform(NodeBase<ContentTypeValueNode> node)
        {
            // For a node with children, Items receives only the content-type contracts that are
            // actually present.
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ContentTypeDataContract> result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ContentTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ContentTypeDataContract>();
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.ContentTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ContentTypeValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var tmp = childNode.Value;
                        if (tmp != null)
                        {
                            // Reads the contract through Value.Value only after both checks above
                            // have passed.
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<InboxItemDashboardSearchOrderParamValueNode> Transform(NodeBase<InboxItemDashboardSearchOrderParamValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashboardSearchOrderParamDataContract> enumDcList)
        {
            // The inbox order-parameter variant returns the given node, or a new empty one, when
            // there is nothing to convert.
            if (list == null)
            {
                list = new NodeBase<InboxItemDashboardSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<InboxItemDashboardSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashboardSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    // One InboxItemDashboardSearchOrderParamValueNode per contract. For example, a
                    // page of 10 with HasMoreEntities true gives 10 children and HasMoreChildNodes
                    // true.
                    list.AddChildNode(new InboxItemDashboardSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }

        /// <summary> REsponsavel por transformar o ModelData em EnumDataContract... </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashboardSearchOrderParamDataContract> Transform(NodeBase<InboxItemDashboardSearchOrderParamValueNode> node)
        {
            // Builds the contract list for inbox order parameters, skipping children without a
            // value.
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashboardSearchOrderParamDataContract> result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashboardSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashboardSearchOrderParamDataContract>();
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashboardSearchOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (InboxItemDashboardSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var tmp = childNode.Value;
                        if (tmp != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<IntegrationStateValueNode> Transform(NodeBase<IntegrationStateValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract> enumDcList)
        {
            // Applies the same rules to IntegrationStateValueNode: the result is non-null, and the
            // argument node is kept only when the list is null or empty.
            if (list == null)
            {
                list = new NodeBase<IntegrationStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<IntegrationStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract dc in enumDcList.Items)
                {
                    // Wraps each integration-state contract in its own child node.
                    list.AddChildNode(new IntegrationStateValueNode(dc));
                }
            }

            return list;
        }

        /// <summary> REsponsavel por transformar o ModelData em EnumDataContract... </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract> Transform(NodeBase<IntegrationStateValueNode> node)
        {
            // An empty list is returned for a null or childless node; otherwise the children's
            // contracts fill a new Items collection.
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract> result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract>();
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.IntegrationStateDataContract>();
                // Copies the node's paging flag back into the contract list so a round trip keeps
                // it.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (IntegrationStateValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var tmp = childNode.Value;
                        if (tmp != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary> Responsavel por transformar o Enum do ModelNodeBase... </summary>
        public static NodeBase<PericiodityValueNode> Transform(NodeBase<PericiodityValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract> enumDcList)
        {
            // Applies the same rules to PericiodityValueNode: null becomes an empty node, and a
            // non-empty list replaces the argument.
            if (list == null)
            {
                list = new NodeBase<PericiodityValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PericiodityValueNode>();
                // Copies the paging flag before any PericiodityValueNode children are added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract dc in enumDcList.Items)
                {
                    // Creates one PericiodityValueNode per contract in Items.
                    list.AddChildNode(new PericiodityValueNode(dc));
                }
            }

            return list;
        }
    }
}
