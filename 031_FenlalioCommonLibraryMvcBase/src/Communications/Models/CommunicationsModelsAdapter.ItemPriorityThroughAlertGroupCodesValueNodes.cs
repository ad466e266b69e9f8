/*
 * Converts between tree nodes of the MVC tree model and paged list data contracts from the
 * communications service, with one region of Transform overloads per value type. Each two-argument
 * overload wraps every contract item in a value node added as a child, and each one-argument
 * overload unwraps children that carry a value back into a list. Both directions carry the
 * more-available flag across, as HasMoreChildNodes on the node or HasMoreEntities on the contract.
 * The overloads share no state, and C# picks one by its parameter types. Among the overloads in
 * these regions, Periciodity appears only in the node-to-contract direction and InterestType only
 * in the contract-to-node direction.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region Periciodity
        //PericiodityValueNode
        public static CustomListDataContract<PericiodityDataContract> Transform(NodeBase<PericiodityValueNode> node)
        {
            // Starts as an empty contract, so a null or childless node still yields a non-null
            // result. In that case Items is left as the constructor sets it, because this method
            // assigns Items only inside the block below.
            CustomListDataContract<PericiodityDataContract> result = new CustomListDataContract<PericiodityDataContract>();
            // Both checks guard the loop. A null node, or one whose ChildNodesCount is 0, skips
            // straight to the return with the empty default.
            if (node != null && node.ChildNodesCount > 0)
            {

                // The contract is built again here, so nothing from the default above carries over
                // into the filled result.
                result = new CustomListDataContract<PericiodityDataContract>();
                // Items gets a fresh list on each call, so two results from this method never
                // share one collection.
                result.Items = new Collections.CustomList<PericiodityDataContract>();

                // The paging flag is copied as is. A node that reported more children yields a
                // contract reporting more entities, even though only the children already loaded
                // are listed.
                result.HasMoreEntities = node.HasMoreChildNodes;

                // Children are read in the order ChildNodes yields them, and the kept items are
                // added in that same order.
                foreach (var item in node.ChildNodes)
                {
                    // A child is unwrapped only when it has a value and that value is not null.
                    // For example, three children where one has HasValue false give a list of two
                    // items, with HasMoreEntities still copied from the node.
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            // The child's Value is the value node, and that node's own Value is
                            // the data contract that goes into the list.
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            // Returns either the filled contract or the empty default, never null.
            return result;
        }
        #endregion
        #region ItemPriority
        //ItemPriorityValueNode
        public static NodeBase<ItemPriorityValueNode> Transform(NodeBase<ItemPriorityValueNode> list, CustomListDataContract<ItemPriorityDataContract> enumDcList)
        {
            // A null list is replaced by an empty node, so this method never returns null.
            if (list == null)
            {
                list = new NodeBase<ItemPriorityValueNode>();
            }

            // Count must be above zero. A null or empty contract leaves the incoming node, or the
            // empty one made above, untouched and returns it with its existing children and flag.
            if (enumDcList != null && enumDcList.Count > 0)
            {

                // A non-empty contract discards the node passed in and builds a new one, so
                // existing children are not merged. Callers must use the returned node rather than
                // the argument.
                list = new NodeBase<ItemPriorityValueNode>();
                // The paging flag moves the other way here: HasMoreEntities on the contract
                // becomes HasMoreChildNodes on the node.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Items are wrapped one by one in their given order. For example, a contract with
                // three priorities and HasMoreEntities true gives a node with three children and
                // HasMoreChildNodes true.
                foreach (var item in enumDcList.Items)
                {
                    // Each child is a value node built around one contract item, and the
                    // one-argument overload below reads that item back through Value.Value.
                    list.AddChildNode(new ItemPriorityValueNode(item));
                }
            }
            // Returns the new node when the contract had items, otherwise the argument or its
            // empty replacement.
            return list;
        }

        public static CustomListDataContract<ItemPriorityDataContract> Transform(NodeBase<ItemPriorityValueNode> node)
        {
            // Works the same way as the Periciodity overload: a null or childless node gets the
            // empty contract created on this line.
            CustomListDataContract<ItemPriorityDataContract> result = new CustomListDataContract<ItemPriorityDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {

                result = new CustomListDataContract<ItemPriorityDataContract>();
                result.Items = new Collections.CustomList<ItemPriorityDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            // Feeding in a node built by the overload above gives back the same
                            // items in the same order, provided every child still holds a non-null
                            // value.
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        #region MailOwnerSide
        //MailOwnerSideValueNode
        public static NodeBase<MailOwnerSideValueNode> Transform(NodeBase<MailOwnerSideValueNode> list, CustomListDataContract<MailOwnerSideDataContract> enumDcList)
        {
            // The null guard yields an empty node, so the result is usable even when no contract
            // data arrives.
            if (list == null)
            {
                list = new NodeBase<MailOwnerSideValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {

                // The node passed in is dropped whenever the contract holds items, the same
                // replace-not-merge rule as for item priorities.
                list = new NodeBase<MailOwnerSideValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Children are added in contract order, one per item, with no check for
                    // duplicates, so a repeated item becomes two children.
                    list.AddChildNode(new MailOwnerSideValueNode(item));
                }
            }
            return list;
        }

        public static CustomListDataContract<MailOwnerSideDataContract> Transform(NodeBase<MailOwnerSideValueNode> node)
        {
            // An empty contract built here is the whole result for a null node or one with no
            // children.
            CustomListDataContract<MailOwnerSideDataContract> result = new CustomListDataContract<MailOwnerSideDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {

                result = new CustomListDataContract<MailOwnerSideDataContract>();
                result.Items = new Collections.CustomList<MailOwnerSideDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var item in node.ChildNodes)
                {
                    // Children without a value are skipped, so the output list can be shorter than
                    // ChildNodesCount.
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        #region DigestNotificationState
        //DigestNotificationStateValueNode
        public static NodeBase<DigestNotificationStateValueNode> Transform(NodeBase<DigestNotificationStateValueNode> list, CustomListDataContract<DigestNotificationStateDataContract> enumDcList)
        {
            // A null argument becomes an empty node, which is what callers get back if the
            // contract is also null or empty.
            if (list == null)
            {
                list = new NodeBase<DigestNotificationStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {

                // A fresh node is created for a non-empty contract. Changes made to the returned
                // node therefore do not reach the argument passed in.
                list = new NodeBase<DigestNotificationStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Each digest state item becomes its own child node, keeping the contract's
                    // order.
                    list.AddChildNode(new DigestNotificationStateValueNode(item));
                }
            }
            return list;
        }

        public static CustomListDataContract<DigestNotificationStateDataContract> Transform(NodeBase<DigestNotificationStateValueNode> node)
        {
            // Starts from an empty contract, so the return value is never null.
            CustomListDataContract<DigestNotificationStateDataContract> result = new CustomListDataContract<DigestNotificationStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {

                result = new CustomListDataContract<DigestNotificationStateDataContract>();
                result.Items = new Collections.CustomList<DigestNotificationStateDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            // Only children that pass both value checks reach the list, and they
                            // keep the order of the children.
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        #region AddressFieldName
        //AddressFieldNameValueNode
        public static NodeBase<AddressFieldNameValueNode> Transform(NodeBase<AddressFieldNameValueNode> list, CustomListDataContract<AddressFieldNameDataContract> enumDcList)
        {
            // Replaces a null list so the final return always hands back a node.
            if (list == null)
            {
                list = new NodeBase<AddressFieldNameValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {

                // The incoming node is discarded here, so any children it held are not kept.
                list = new NodeBase<AddressFieldNameValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // One child per address field name item, in the order the contract lists them.
                    list.AddChildNode(new AddressFieldNameValueNode(item));
                }
            }
            return list;
        }

        public static CustomListDataContract<AddressFieldNameDataContract> Transform(NodeBase<AddressFieldNameValueNode> node)
        {
            // A node with no children gives this empty contract, with HasMoreEntities left at its
            // constructor value rather than copied from the node.
            CustomListDataContract<AddressFieldNameDataContract> result = new CustomListDataContract<AddressFieldNameDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {

                result = new CustomListDataContract<AddressFieldNameDataContract>();
                result.Items = new Collections.CustomList<AddressFieldNameDataContract>();

                // The flag is copied only in this branch, once the node is known to have children.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        #region CustomEmailEventType
        //CustomEmailEventTypeValueNode
        public static NodeBase<CustomEmailEventTypeValueNode> Transform(NodeBase<CustomEmailEventTypeValueNode> list, CustomListDataContract<CustomEmailEventTypeDataContract> enumDcList)
        {
            // A null node argument becomes an empty one before the contract is checked.
            if (list == null)
            {
                list = new NodeBase<CustomEmailEventTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {

                // A new node replaces the argument whenever the contract has at least one item.
                list = new NodeBase<CustomEmailEventTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CustomEmailEventTypeValueNode(item));
                }
            }
            return list;
        }

        public static CustomListDataContract<CustomEmailEventTypeDataContract> Transform(NodeBase<CustomEmailEventTypeValueNode> node)
        {
            // The default empty contract covers a null node as well as one with zero children.
            CustomListDataContract<CustomEmailEventTypeDataContract> result = new CustomListDataContract<CustomEmailEventTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {

                result = new CustomListDataContract<CustomEmailEventTypeDataContract>();
                result.Items = new Collections.CustomList<CustomEmailEventTypeDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            // Each kept child contributes exactly one event type item.
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        #region OutboxItemSearchOrderParam
        //OutboxItemSearchOrderParamValueNode
        public static NodeBase<OutboxItemSearchOrderParamValueNode> Transform(NodeBase<OutboxItemSearchOrderParamValueNode> list, CustomListDataContract<OutboxItemSearchOrderParamDataContract> enumDcList)
        {
            // Guarantees a non-null node for the return, even when the contract is null.
            if (list == null)
            {
                list = new NodeBase<OutboxItemSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {

                list = new NodeBase<OutboxItemSearchOrderParamValueNode>();
                // Copies whether more search order entries exist beyond those in this contract
                // page.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new OutboxItemSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        public static CustomListDataContract<OutboxItemSearchOrderParamDataContract> Transform(NodeBase<OutboxItemSearchOrderParamValueNode> node)
        {
            // A null or childless node returns this empty contract unchanged.
            CustomListDataContract<OutboxItemSearchOrderParamDataContract> result = new CustomListDataContract<OutboxItemSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {

                result = new CustomListDataContract<OutboxItemSearchOrderParamDataContract>();
                result.Items = new Collections.CustomList<OutboxItemSearchOrderParamDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            // Unwraps each valid child back into the search order contract it was
                            // built from.
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        #region InboxState
        //InboxStateValueNode
        public static NodeBase<InboxStateValueNode> Transform(NodeBase<InboxStateValueNode> list, CustomListDataContract<InboxStateDataContract> enumDcList)
        {
            // Guarantees a non-null node for the return, even when the contract is null.
            if (list == null)
            {
                list = new NodeBase<InboxStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {

                list = new NodeBase<InboxStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Each inbox state item is wrapped as one child, in contract order.
                    list.AddChildNode(new InboxStateValueNode(item));
                }
            }
            return list;
        }

        public static CustomListDataContract<InboxStateDataContract> Transform(NodeBase<InboxStateValueNode> node)
        {
            // Begins with an empty result that is returned as is when there is nothing to unwrap.
            CustomListDataContract<InboxStateDataContract> result = new CustomListDataContract<InboxStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {

                result = new CustomListDataContract<InboxStateDataContract>();
                result.Items = new Collections.CustomList<InboxStateDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            // Only children with a non-null value are added, so empty children
                            // drop out of the list.
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        #region AlertGroupCodes
        //AlertGroupCodesValueNode
        public static NodeBase<AlertGroupCodesValueNode> Transform(NodeBase<AlertGroupCodesValueNode> list, CustomListDataContract<AlertGroupCodesDataContract> enumDcList)
        {
            // Guarantees a non-null node for the return, even when the contract is null.
            if (list == null)
            {
                list = new NodeBase<AlertGroupCodesValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {

                // A new node replaces the argument once the contract has items, so the argument's
                // children are lost from the result.
                list = new NodeBase<AlertGroupCodesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Each alert group code item becomes one child, in contract order.
                    list.AddChildNode(new AlertGroupCodesValueNode(item));
                }
            }
            return list;
        }

        public static CustomListDataContract<AlertGroupCodesDataContract> Transform(NodeBase<AlertGroupCodesValueNode> node)
        {
            // An empty contract is the result when the node is null or has no children.
            CustomListDataContract<AlertGroupCodesDataContract> result = new CustomListDataContract<AlertGroupCodesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {

                result = new CustomListDataContract<AlertGroupCodesDataContract>();
                result.Items = new Collections.CustomList<AlertGroupCodesDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            // Unwraps each child holding a value into the alert group code
                            // contract it carries.
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        #region InterestType
        //InterestTypeValueNode
        public static NodeBase<InterestTypeValueNode> Transform(NodeBase<InterestTypeValueNode> list, CustomListDataContract<InterestTypeDataContract> enumDcList)
        {
            // Among the overloads in these regions, InterestType converts only from contract to
            // node. A null list becomes an empty node here.
            if (list == null)
            {
                list = new NodeBase<InterestTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {

                // A non-empty contract replaces the passed node with a fresh one, whose flag and
                // children come only from the contract.
                list = new NodeBase<InterestTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Wraps each interest type item as one child, in contract order.
                    list.AddChildNode(new InterestTypeValueNode(item));
                }
            }
            // Returns the fresh node, or the argument or its empty replacement when the contract
            // is null or empty.
            return list;
        }
        #endregion

    }
}
