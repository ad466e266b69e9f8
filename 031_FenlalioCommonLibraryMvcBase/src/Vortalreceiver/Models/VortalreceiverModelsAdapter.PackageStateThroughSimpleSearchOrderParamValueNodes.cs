/*
 * Converts paged lists of receiver lookup data contracts into tree nodes and back, with one pair
 * of overloads per contract type. All overloads are named Transform and are told apart only by
 * their parameter types. The list-to-node direction wraps each contract in a matching value node
 * and copies the list's more-entities flag onto the node. The node-to-list direction unwraps each
 * child's value and copies the node's more-child-nodes flag back. No state is kept between calls;
 * the package state region has only the node-to-list method, and the simple search order region
 * has only the list-to-node method.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    #region Adapter Class
    /// <summary>
    /// <![CDATA[
    /// Mvc layer (models only) partial adapter class.
    /// Transform methods for all global enumerations and entity's [VortalreceiverModels]: Mvc layer DataContract objects.
    /// ]]>
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        #region FenlalioPackageState TreeModel

        /// <summary>
        /// <![CDATA[
        /// This transform method is used for:
        /// [FenlalioPackageState]-->[NodeBase<FenlalioPackageStateValueNode>] (Data Service Data Contract to Mvc Data Contract)
        /// ]]>
        /// </summary>
        public static CustomListDataContract<FenlalioPackageStateDataContract> Transform(NodeBase<FenlalioPackageStateValueNode> node)
        {
            // The result starts as an empty list, so a null node or a node with no children still
            // gives a non-null result. In that case HasMoreEntities and Items stay as the
            // constructor leaves them.
            CustomListDataContract<FenlalioPackageStateDataContract> rslts = new CustomListDataContract<FenlalioPackageStateDataContract>();
            // A node with zero children takes the same path as a null node, so the paging flag on
            // a childless node is not carried over.
            if (node != null && node.ChildNodesCount > 0)
            {
                rslts = new CustomListDataContract<FenlalioPackageStateDataContract>();
                rslts.Items = new CustomList<FenlalioPackageStateDataContract>();

                // The paging flag is copied before the loop, so the result still reports more data
                // even when the loop below skips every child.
                rslts.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FenlalioPackageStateValueNode child in node.ChildNodes)
                {
                    // Children with no value are dropped rather than added as nulls. For example,
                    // a node with three children whose second child has no value gives a list of
                    // two items, in the order of the first and third children.
                    if (child.HasValue && child.Value != null)
                        rslts.Items.Add(child.Value.Value);
                }
            }

            // The returned list is either the untouched empty one from the start or the filled
            // one, never null.
            return rslts;
        }

        #endregion

        #region FenlalioPackagePurpose TreeModel

        /// <summary>
        /// <![CDATA[
        /// This method is used for:
        /// Transforms CustomListDataContract with FenlalioPackagePurposeDataContract into rslts node
        /// ]]>
        /// </summary>
        public static NodeBase<FenlalioPackagePurposeValueNode> Transform(NodeBase<FenlalioPackagePurposeValueNode> list, CustomListDataContract<FenlalioPackagePurposeDataContract> enumDcList)
        {
            // A null argument is replaced with an empty node, so this method never returns null,
            // even when the contract list is also null or empty.
            if (list == null)
                list = new NodeBase<FenlalioPackagePurposeValueNode>();

            // With a null or empty contract list, the node passed in (or the new empty one) is
            // returned untouched and keeps whatever children and flag it already had.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When there are items, a fresh node replaces the one passed in. The result holds
                // only this list's items, and the argument's existing children are neither merged
                // in nor changed.
                list = new NodeBase<FenlalioPackagePurposeValueNode>();
                // The paging flag is carried over; a list of 20 purposes with HasMoreEntities true
                // becomes a node with 20 children and HasMoreChildNodes true.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (FenlalioPackagePurposeDataContract item in enumDcList.Items)
                {
                    // Each contract gets its own value node, and nodes are added in the list's
                    // order, so the children keep the order the service returned.
                    list.AddChildNode(new FenlalioPackagePurposeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// <![CDATA[
        /// This transform method is used for:
        /// [FenlalioPackagePurpose]-->[NodeBase<FenlalioPackagePurposeValueNode>] (Data Service Data Contract to Mvc Data Contract)
        /// ]]>
        /// </summary>
        public static CustomListDataContract<FenlalioPackagePurposeDataContract> Transform(NodeBase<FenlalioPackagePurposeValueNode> node)
        {
            CustomListDataContract<FenlalioPackagePurposeDataContract> rslts = new CustomListDataContract<FenlalioPackagePurposeDataContract>();
            // A null node and a node with zero children both fall through, and the caller receives
            // the empty list created just above.
            if (node != null && node.ChildNodesCount > 0)
            {
                rslts = new CustomListDataContract<FenlalioPackagePurposeDataContract>();
                rslts.Items = new CustomList<FenlalioPackagePurposeDataContract>();

                // The node's more-child-nodes flag becomes the list's more-entities flag, so
                // paging state survives a round trip through the node form.
                rslts.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FenlalioPackagePurposeValueNode child in node.ChildNodes)
                {
                    // Only children that report a value and have a non-null Value contribute their
                    // nested Value. A node with five children, two of them empty, yields three
                    // purposes.
                    if (child.HasValue && child.Value != null)
                        rslts.Items.Add(child.Value.Value);
                }
            }

            return rslts;
        }

        #endregion

        #region FenlalioPackageSearchOrderParam TreeModel

        /// <summary>
        /// <![CDATA[
        /// This method is used for:
        /// Transforms CustomListDataContract with FenlalioPackageSearchOrderParamDataContract into rslts node
        /// ]]>
        /// </summary>
        public static NodeBase<FenlalioPackageSearchOrderParamValueNode> Transform(NodeBase<FenlalioPackageSearchOrderParamValueNode> list, CustomListDataContract<FenlalioPackageSearchOrderParamDataContract> enumDcList)
        {
            // Null handling matches the purpose overload: the caller never gets null back,
            // whatever is passed.
            if (list == null)
                list = new NodeBase<FenlalioPackageSearchOrderParamValueNode>();

            // When the list has no items, the return value is the caller's own node instance
            // rather than a copy.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // This new node is only created when there is at least one item; otherwise the
                // node from the guard above is returned.
                list = new NodeBase<FenlalioPackageSearchOrderParamValueNode>();
                // A final page of order parameters (HasMoreEntities false) yields a node whose
                // HasMoreChildNodes is false.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (FenlalioPackageSearchOrderParamDataContract item in enumDcList.Items)
                {
                    // Wrapping happens item by item, so a list of four order parameters gives
                    // exactly four children, including duplicates if the list has them.
                    list.AddChildNode(new FenlalioPackageSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// <![CDATA[
        /// This transform method is used for:
        /// [FenlalioPackageSearchOrderParam]-->[NodeBase<FenlalioPackageSearchOrderParamValueNode>] (Data Service Data Contract to Mvc Data Contract)
        /// ]]>
        /// </summary>
        public static CustomListDataContract<FenlalioPackageSearchOrderParamDataContract> Transform(NodeBase<FenlalioPackageSearchOrderParamValueNode> node)
        {
            CustomListDataContract<FenlalioPackageSearchOrderParamDataContract> rslts = new CustomListDataContract<FenlalioPackageSearchOrderParamDataContract>();
            // Guard on both null and an empty child set; either returns the empty list from the
            // line above with no Items collection assigned here.
            if (node != null && node.ChildNodesCount > 0)
            {
                rslts = new CustomListDataContract<FenlalioPackageSearchOrderParamDataContract>();
                rslts.Items = new CustomList<FenlalioPackageSearchOrderParamDataContract>();

                // The more-child-nodes flag is copied even if every child turns out to be empty
                // below, so an empty Items list can still report more data.
                rslts.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FenlalioPackageSearchOrderParamValueNode child in node.ChildNodes)
                {
                    // Both checks must pass before the nested Value is read. A child that has a
                    // value flag but a null Value is skipped instead of being dereferenced.
                    if (child.HasValue && child.Value != null)
                        rslts.Items.Add(child.Value.Value);
                }
            }

            return rslts;
        }

        #endregion

        #region DocumentType TreeModel

        /// <summary>
        /// <![CDATA[
        /// This method is used for:
        /// Transforms CustomListDataContract with DocumentTypeDataContract into rslts node
        /// ]]>
        /// </summary>
        public static NodeBase<DocumentTypeValueNode> Transform(NodeBase<DocumentTypeValueNode> list, CustomListDataContract<DocumentTypeDataContract> enumDcList)
        {
            // Document types follow the same pattern: a null node argument becomes a new empty
            // node before anything else runs.
            if (list == null)
                list = new NodeBase<DocumentTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Any children of the node passed in are discarded in favour of this new node once
                // the contract list has items.
                list = new NodeBase<DocumentTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DocumentTypeDataContract item in enumDcList.Items)
                {
                    // A list of three document types produces three children, in the same order as
                    // the list.
                    list.AddChildNode(new DocumentTypeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// <![CDATA[
        /// This transform method is used for:
        /// [DocumentType]-->[NodeBase<DocumentTypeValueNode>] (Data Service Data Contract to Mvc Data Contract)
        /// ]]>
        /// </summary>
        public static CustomListDataContract<DocumentTypeDataContract> Transform(NodeBase<DocumentTypeValueNode> node)
        {
            CustomListDataContract<DocumentTypeDataContract> rslts = new CustomListDataContract<DocumentTypeDataContract>();
            // For document types, a node with children produces a filled list, and anything else
            // produces the empty default.
            if (node != null && node.ChildNodesCount > 0)
            {
                rslts = new CustomListDataContract<DocumentTypeDataContract>();
                rslts.Items = new CustomList<DocumentTypeDataContract>();

                rslts.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentTypeValueNode child in node.ChildNodes)
                {
                    // For example, a node of two document types, both with values, gives a list of
                    // two whose more-entities flag equals the node's more-child-nodes flag.
                    if (child.HasValue && child.Value != null)
                        rslts.Items.Add(child.Value.Value);
                }
            }

            return rslts;
        }

        #endregion

        #region ReceiptIndexedSearchOrderParam TreeModel

        /// <summary>
        /// <![CDATA[
        /// This method is used for:
        /// Transforms CustomListDataContract with ReceiptIndexedSearchOrderParamDataContract into rslts node
        /// ]]>
        /// </summary>
        public static NodeBase<ReceiptIndexedSearchOrderParamValueNode> Transform(NodeBase<ReceiptIndexedSearchOrderParamValueNode> list, CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract> enumDcList)
        {
            // A null node argument is replaced here, so the two checks below cannot meet a null
            // node.
            if (list == null)
                list = new NodeBase<ReceiptIndexedSearchOrderParamValueNode>();

            // Count and HasMoreEntities are read from the contract list only after the null check,
            // so a null list takes the early return path.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ReceiptIndexedSearchOrderParamValueNode>();
                // The flag is set before any child is added, so it does not depend on how many
                // items follow.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ReceiptIndexedSearchOrderParamDataContract item in enumDcList.Items)
                {
                    // Every item is wrapped unconditionally, with no value check as in the reverse
                    // direction.
                    list.AddChildNode(new ReceiptIndexedSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// <![CDATA[
        /// This transform method is used for:
        /// [ReceiptIndexedSearchOrderParam]-->[NodeBase<ReceiptIndexedSearchOrderParamValueNode>] (Data Service Data Contract to Mvc Data Contract)
        /// ]]>
        /// </summary>
        public static CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract> Transform(NodeBase<ReceiptIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract> rslts = new CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract>();
            // A node holding no receipt indexed order parameters yields an empty, non-null list.
            if (node != null && node.ChildNodesCount > 0)
            {
                rslts = new CustomListDataContract<ReceiptIndexedSearchOrderParamDataContract>();
                rslts.Items = new CustomList<ReceiptIndexedSearchOrderParamDataContract>();

                rslts.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ReceiptIndexedSearchOrderParamValueNode child in node.ChildNodes)
                {
                    // Skipped children do not affect the flag copied above, so the item count can
                    // be lower than the node's child count.
                    if (child.HasValue && child.Value != null)
                        rslts.Items.Add(child.Value.Value);
                }
            }

            return rslts;
        }

        #endregion

        #region ReplyType TreeModel

        /// <summary>
        /// <![CDATA[
        /// This method is used for:
        /// Transforms CustomListDataContract with ReplyTypeDataContract into rslts node
        /// ]]>
        /// </summary>
        public static NodeBase<ReplyTypeValueNode> Transform(NodeBase<ReplyTypeValueNode> list, CustomListDataContract<ReplyTypeDataContract> enumDcList)
        {
            // Reply types use the same null replacement, so callers can pass null when they have
            // no existing node.
            if (list == null)
                list = new NodeBase<ReplyTypeValueNode>();

            // A reply type list with zero entries returns the node as it stood on entry.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ReplyTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ReplyTypeDataContract item in enumDcList.Items)
                {
                    // Items are wrapped in the order of enumDcList.Items, so a list of reply types
                    // A, B becomes children A, B.
                    list.AddChildNode(new ReplyTypeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// <![CDATA[
        /// This transform method is used for:
        /// [ReplyType]-->[NodeBase<ReplyTypeValueNode>] (Data Service Data Contract to Mvc Data Contract)
        /// ]]>
        /// </summary>
        public static CustomListDataContract<ReplyTypeDataContract> Transform(NodeBase<ReplyTypeValueNode> node)
        {
            CustomListDataContract<ReplyTypeDataContract> rslts = new CustomListDataContract<ReplyTypeDataContract>();
            // The same null and empty guard used for the other types, applied to reply type nodes.
            if (node != null && node.ChildNodesCount > 0)
            {
                rslts = new CustomListDataContract<ReplyTypeDataContract>();
                rslts.Items = new CustomList<ReplyTypeDataContract>();

                rslts.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ReplyTypeValueNode child in node.ChildNodes)
                {
                    // Only children with a usable value are copied into the reply type list.
                    if (child.HasValue && child.Value != null)
                        rslts.Items.Add(child.Value.Value);
                }
            }

            return rslts;
        }

        #endregion

        #region Scope TreeModel

        /// <summary>
        /// <![CDATA[
        /// This method is used for:
        /// Transforms CustomListDataContract with ScopeDataContract into rslts node
        /// ]]>
        /// </summary>
        public static NodeBase<ScopeValueNode> Transform(NodeBase<ScopeValueNode> list, CustomListDataContract<ScopeDataContract> enumDcList)
        {
            // The scope overload also never returns null.
            if (list == null)
                list = new NodeBase<ScopeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty scope list always produces a brand new node, whatever node was
                // passed in.
                list = new NodeBase<ScopeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ScopeDataContract item in enumDcList.Items)
                {
                    // One value node is created per scope contract.
                    list.AddChildNode(new ScopeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// <![CDATA[
        /// This transform method is used for:
        /// [Scope]-->[NodeBase<ScopeValueNode>] (Data Service Data Contract to Mvc Data Contract)
        /// ]]>
        /// </summary>
        public static CustomListDataContract<ScopeDataContract> Transform(NodeBase<ScopeValueNode> node)
        {
            CustomListDataContract<ScopeDataContract> rslts = new CustomListDataContract<ScopeDataContract>();
            // A node with no scope children returns the empty default list.
            if (node != null && node.ChildNodesCount > 0)
            {
                rslts = new CustomListDataContract<ScopeDataContract>();
                rslts.Items = new CustomList<ScopeDataContract>();

                rslts.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ScopeValueNode child in node.ChildNodes)
                {
                    // A node of four scopes, one without a value, gives a list of three scopes.
                    if (child.HasValue && child.Value != null)
                        rslts.Items.Add(child.Value.Value);
                }
            }

            return rslts;
        }

        #endregion

        #region FenlalioReceiptSearchOrderParam TreeModel

        /// <summary>
        /// <![CDATA[
        /// This method is used for:
        /// Transforms CustomListDataContract with FenlalioReceiptSearchOrderParamDataContract into rslts node
        /// ]]>
        /// </summary>
        public static NodeBase<FenlalioReceiptSearchOrderParamValueNode> Transform(NodeBase<FenlalioReceiptSearchOrderParamValueNode> list, CustomListDataContract<FenlalioReceiptSearchOrderParamDataContract> enumDcList)
        {
            // Receipt search order parameters share the null replacement used by the other
            // list-to-node overloads.
            if (list == null)
                list = new NodeBase<FenlalioReceiptSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<FenlalioReceiptSearchOrderParamValueNode>();
                // The paging flag moves from list to node unchanged.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (FenlalioReceiptSearchOrderParamDataContract item in enumDcList.Items)
                {
                    // Each receipt search order parameter is wrapped and appended in turn.
                    list.AddChildNode(new FenlalioReceiptSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// <![CDATA[
        /// This transform method is used for:
        /// [FenlalioReceiptSearchOrderParam]-->[NodeBase<FenlalioReceiptSearchOrderParamValueNode>] (Data Service Data Contract to Mvc Data Contract)
        /// ]]>
        /// </summary>
        public static CustomListDataContract<FenlalioReceiptSearchOrderParamDataContract> Transform(NodeBase<FenlalioReceiptSearchOrderParamValueNode> node)
        {
            CustomListDataContract<FenlalioReceiptSearchOrderParamDataContract> rslts = new CustomListDataContract<FenlalioReceiptSearchOrderParamDataContract>();
            // The same guard as the other node-to-list overloads: a null or childless node returns
            // the empty list.
            if (node != null && node.ChildNodesCount > 0)
            {
                rslts = new CustomListDataContract<FenlalioReceiptSearchOrderParamDataContract>();
                rslts.Items = new CustomList<FenlalioReceiptSearchOrderParamDataContract>();

                rslts.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FenlalioReceiptSearchOrderParamValueNode child in node.ChildNodes)
                {
                    // Children lacking a value are left out of the receipt search order list.
                    if (child.HasValue && child.Value != null)
                        rslts.Items.Add(child.Value.Value);
                }
            }

            return rslts;
        }

        #endregion

        #region ReceiptEvent TreeModel

        /// <summary>
        /// <![CDATA[
        /// This method is used for:
        /// Transforms CustomListDataContract with ReceiptEventDataContract into rslts node
        /// ]]>
        /// </summary>
        public static NodeBase<ReceiptEventValueNode> Transform(NodeBase<ReceiptEventValueNode> list, CustomListDataContract<ReceiptEventDataContract> enumDcList)
        {
            // Receipt events start from an empty node when null is passed.
            if (list == null)
                list = new NodeBase<ReceiptEventValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ReceiptEventValueNode>();
                // A page of ten receipt events with HasMoreEntities true becomes ten children with
                // HasMoreChildNodes true.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ReceiptEventDataContract item in enumDcList.Items)
                {
                    // Receipt events are added one child per contract, in list order.
                    list.AddChildNode(new ReceiptEventValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// <![CDATA[
        /// This transform method is used for:
        /// [ReceiptEvent]-->[NodeBase<ReceiptEventValueNode>] (Data Service Data Contract to Mvc Data Contract)
        /// ]]>
        /// </summary>
        public static CustomListDataContract<ReceiptEventDataContract> Transform(NodeBase<ReceiptEventValueNode> node)
        {
            CustomListDataContract<ReceiptEventDataContract> rslts = new CustomListDataContract<ReceiptEventDataContract>();
            // A null or empty receipt event node gives the empty default list.
            if (node != null && node.ChildNodesCount > 0)
            {
                rslts = new CustomListDataContract<ReceiptEventDataContract>();
                rslts.Items = new CustomList<ReceiptEventDataContract>();

                rslts.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ReceiptEventValueNode child in node.ChildNodes)
                {
                    // Only valued children reach the receipt event list, in node order.
                    if (child.HasValue && child.Value != null)
                        rslts.Items.Add(child.Value.Value);
                }
            }

            return rslts;
        }

        #endregion

        #region FenlalioPackageSimpleSearchOrderParam TreeModel

        /// <summary>
        /// <![CDATA[
        /// This method is used for:
        /// Transforms CustomListDataContract with FenlalioPackageSimpleSearchOrderParamDataContract into rslts node
        /// ]]>
        /// </summary>
        public static NodeBase<FenlalioPackageSimpleSearchOrderParamValueNode> Transform(NodeBase<FenlalioPackageSimpleSearchOrderParamValueNode> list, CustomListDataContract<FenlalioPackageSimpleSearchOrderParamDataContract> enumDcList)
        {
            // For simple search order parameters, a null node is replaced and never returned as
            // null.
            if (list == null)
                list = new NodeBase<FenlalioPackageSimpleSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Once items exist, the returned node is new and holds only the simple search
                // order parameters from this list.
                list = new NodeBase<FenlalioPackageSimpleSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (FenlalioPackageSimpleSearchOrderParamDataContract item in enumDcList.Items)
                {
                    // Each simple search order parameter becomes one child, added in the list's
                    // order.
                    list.AddChildNode(new FenlalioPackageSimpleSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        #endregion
    }
    #endregion
}
