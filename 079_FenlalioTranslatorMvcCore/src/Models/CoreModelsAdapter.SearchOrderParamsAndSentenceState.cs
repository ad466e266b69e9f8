/*
 * Converts paged lists of search-ordering, sentence-group-type and sentence-state values between
 * service data contracts and tree nodes, with one Transform overload per value type and direction.
 * The one-argument overloads read a NodeBase's children and copy each present value into a
 * CustomListDataContract. The two-argument overloads go the other way and wrap each contract item
 * in a new value node. In both directions the paging flag travels with the data, HasMoreChildNodes
 * to HasMoreEntities and back. Calls share no state, and every overload returns a non-null result.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        #region LanguageSearchQueryOrderParamValueNode 

        /// <summary>
        /// Transforms LanguageSearchQueryOrderParam into a datacontract
        /// </summary>
        /// <param name="node">Source node</param>
        /// <returns>LanguageSearchQueryOrderParamDataContract</returns>
        public static CustomListDataContract<LanguageSearchQueryOrderParamDataContract> Transform(NodeBase<LanguageSearchQueryOrderParamValueNode> node)
        {
            // The result starts as an empty contract, so callers get an object even when node is
            // null or has no children. On that path Items and HasMoreEntities keep whatever the
            // constructor gives them.
            CustomListDataContract<LanguageSearchQueryOrderParamDataContract> dc = new CustomListDataContract<LanguageSearchQueryOrderParamDataContract>();

            // The null check comes first so ChildNodesCount is never read on a null node. A node
            // with zero children also takes the empty-result path.
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<LanguageSearchQueryOrderParamDataContract>();
                // Items is assigned here so the Add calls in the loop below have a list to add to.
                dc.Items = new CustomList<LanguageSearchQueryOrderParamDataContract>();
                // The flag is copied before any filtering. HasMoreEntities can therefore be true
                // while Items ends up empty, if no child passes the checks below.
                dc.HasMoreEntities = node.HasMoreChildNodes;

                // Items keep the order in which ChildNodes yields the children. The position of
                // each item is the only ordering the output carries.
                foreach (LanguageSearchQueryOrderParamValueNode child in node.ChildNodes)
                {

                    // Each child passes two checks, one on the node and one on its Value, and a
                    // child that fails either is left out without notice. Example: four children,
                    // where one has no value and another's Value has none, give two entries in
                    // Items while ChildNodesCount is four.
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            // Value.Value is read only after both checks, so it is never reached
                            // for a child whose value is absent.
                            dc.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            // The result is either the filled contract or the empty one created at the start.
            // Callers can rely on it not being null.
            return dc;
        }

        #endregion

        #region GetSentenceDataForCacheOrderParamValueNode 

        /// <summary>
        /// Transforms GetSentenceDataForCacheOrderParam conttract into a node
        /// </summary>
        /// <param name="enumDcList">Source datacontract</param>
        /// <param name="list">Target node</param>
        /// <returns>GetSentenceDataForCacheOrderParamValueNode</returns>
        public static NodeBase<GetSentenceDataForCacheOrderParamValueNode> Transform(NodeBase<GetSentenceDataForCacheOrderParamValueNode> list, CustomListDataContract<GetSentenceDataForCacheOrderParamDataContract> enumDcList)
        {
            // A null target is replaced by an empty node, so the method never returns null. This
            // node is what comes back when enumDcList is null or empty.
            if (list == null)
            {
                list = new NodeBase<GetSentenceDataForCacheOrderParamValueNode>();
            }
            // With a null or empty contract list, the target from the argument is returned
            // unchanged, including its existing children and its HasMoreChildNodes flag.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When there are entries, the argument is not filled. A new node replaces it, so
                // children already on the passed node do not appear in the result. Callers must
                // use the returned node rather than the one they passed in.
                list = new NodeBase<GetSentenceDataForCacheOrderParamValueNode>();
                // Example: a contract list of three items with HasMoreEntities true gives a node
                // with three children and HasMoreChildNodes true.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Every item becomes a child with no filtering. The node-to-contract overloads, by
                // contrast, drop children that have no value.
                foreach (GetSentenceDataForCacheOrderParamDataContract dc in enumDcList.Items)
                {
                    // Each contract gets its own value node, and the children follow the order in
                    // which Items is enumerated.
                    list.AddChildNode(new GetSentenceDataForCacheOrderParamValueNode(dc));
                }

            }

            // The returned node is either the new one built from the contracts or the target taken
            // from the argument.
            return list;
        }

        #endregion


        #region GetSentenceDataForCacheOrderParamValueNode 

        /// <summary>
        /// Transforms GetSentenceDataForCacheOrderParam into a datacontract
        /// </summary>
        /// <param name="node">Source node</param>
        /// <returns>GetSentenceDataForCacheOrderParamDataContract</returns>
        public static CustomListDataContract<GetSentenceDataForCacheOrderParamDataContract> Transform(NodeBase<GetSentenceDataForCacheOrderParamValueNode> node)
        {
            // The single NodeBase argument selects this overload. The two-argument Transform for
            // the same node type converts in the opposite direction.
            CustomListDataContract<GetSentenceDataForCacheOrderParamDataContract> dc = new CustomListDataContract<GetSentenceDataForCacheOrderParamDataContract>();

            // A null or childless node falls through to the empty contract created above.
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<GetSentenceDataForCacheOrderParamDataContract>();
                dc.Items = new CustomList<GetSentenceDataForCacheOrderParamDataContract>();
                // The paging flag is taken from the node itself and not derived from how many
                // children survive the checks.
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (GetSentenceDataForCacheOrderParamValueNode child in node.ChildNodes)
                {

                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            // Only children whose node and inner value are both present reach the
                            // list, so the child count and the item count can differ.
                            dc.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return dc;
        }

        #endregion

        #region SentenceGroupSearchOrderParamValueNode 

        /// <summary>
        /// Transforms SentenceGroupSearchOrderParam conttract into a node
        /// </summary>
        /// <param name="enumDcList">Source datacontract</param>
        /// <param name="list">Target node</param>
        /// <returns>SentenceGroupSearchOrderParamValueNode</returns>
        public static NodeBase<SentenceGroupSearchOrderParamValueNode> Transform(NodeBase<SentenceGroupSearchOrderParamValueNode> list, CustomListDataContract<SentenceGroupSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SentenceGroupSearchOrderParamValueNode>();
            }
            // An enumDcList whose Count is zero is handled like null: the caller's node, or the
            // empty node made just above, comes back unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SentenceGroupSearchOrderParamValueNode>();
                // The flag must be set on the new node, because the argument's own flag is dropped
                // together with the argument.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (SentenceGroupSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    // Nothing checks for duplicates, so repeated contracts in Items become
                    // repeated children.
                    list.AddChildNode(new SentenceGroupSearchOrderParamValueNode(dc));
                }

            }

            return list;
        }

        #endregion


        #region SentenceGroupSearchOrderParamValueNode 

        /// <summary>
        /// Transforms SentenceGroupSearchOrderParam into a datacontract
        /// </summary>
        /// <param name="node">Source node</param>
        /// <returns>SentenceGroupSearchOrderParamDataContract</returns>
        public static CustomListDataContract<SentenceGroupSearchOrderParamDataContract> Transform(NodeBase<SentenceGroupSearchOrderParamValueNode> node)
        {
            CustomListDataContract<SentenceGroupSearchOrderParamDataContract> dc = new CustomListDataContract<SentenceGroupSearchOrderParamDataContract>();

            // When this condition fails, the contract created just above is returned and this
            // method assigns no Items to it.
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<SentenceGroupSearchOrderParamDataContract>();
                dc.Items = new CustomList<SentenceGroupSearchOrderParamDataContract>();
                // HasMoreEntities mirrors the node even when no child passes the checks below.
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SentenceGroupSearchOrderParamValueNode child in node.ChildNodes)
                {

                    // A child without a value is skipped rather than added as an empty entry, so
                    // Items never contains a placeholder for it.
                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            dc.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return dc;
        }

        #endregion

        #region LanguageSearchOrderParamValueNode 

        /// <summary>
        /// Transforms LanguageSearchOrderParam conttract into a node
        /// </summary>
        /// <param name="enumDcList">Source datacontract</param>
        /// <param name="list">Target node</param>
        /// <returns>LanguageSearchOrderParamValueNode</returns>
        public static NodeBase<LanguageSearchOrderParamValueNode> Transform(NodeBase<LanguageSearchOrderParamValueNode> list, CustomListDataContract<LanguageSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<LanguageSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Because the node is replaced here, the list argument only affects the result
                // when there is nothing to copy.
                list = new NodeBase<LanguageSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Example: two contracts with HasMoreEntities false give a node with two children
                // and HasMoreChildNodes false.
                foreach (LanguageSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new LanguageSearchOrderParamValueNode(dc));
                }

            }

            return list;
        }

        #endregion


        #region LanguageSearchOrderParamValueNode 

        /// <summary>
        /// Transforms LanguageSearchOrderParam into a datacontract
        /// </summary>
        /// <param name="node">Source node</param>
        /// <returns>LanguageSearchOrderParamDataContract</returns>
        public static CustomListDataContract<LanguageSearchOrderParamDataContract> Transform(NodeBase<LanguageSearchOrderParamValueNode> node)
        {
            CustomListDataContract<LanguageSearchOrderParamDataContract> dc = new CustomListDataContract<LanguageSearchOrderParamDataContract>();

            // Same rule as the other node-to-contract overloads: a missing node and an empty node
            // both produce the default contract.
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<LanguageSearchOrderParamDataContract>();
                dc.Items = new CustomList<LanguageSearchOrderParamDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (LanguageSearchOrderParamValueNode child in node.ChildNodes)
                {

                    if (child.HasValue)
                    {
                        // The inner check covers a value node whose Value exists but holds
                        // nothing; only a held value is unwrapped and added.
                        if (child.Value.HasValue)
                        {
                            dc.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return dc;
        }

        #endregion

        #region SentenceGroupTypeValueNode 

        /// <summary>
        /// Transforms SentenceGroupType conttract into a node
        /// </summary>
        /// <param name="enumDcList">Source datacontract</param>
        /// <param name="list">Target node</param>
        /// <returns>SentenceGroupTypeValueNode</returns>
        public static NodeBase<SentenceGroupTypeValueNode> Transform(NodeBase<SentenceGroupTypeValueNode> list, CustomListDataContract<SentenceGroupTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SentenceGroupTypeValueNode>();
            }
            // Both conditions are needed. Reading Count on a null list would throw, and an empty
            // list keeps the target as it came in.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SentenceGroupTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (SentenceGroupTypeDataContract dc in enumDcList.Items)
                {
                    // The node constructor receives the contract itself. Each child corresponds to
                    // one entry of Items, in enumeration order.
                    list.AddChildNode(new SentenceGroupTypeValueNode(dc));
                }

            }

            return list;
        }

        #endregion


        #region SentenceGroupTypeValueNode 

        /// <summary>
        /// Transforms SentenceGroupType into a datacontract
        /// </summary>
        /// <param name="node">Source node</param>
        /// <returns>SentenceGroupTypeDataContract</returns>
        public static CustomListDataContract<SentenceGroupTypeDataContract> Transform(NodeBase<SentenceGroupTypeValueNode> node)
        {
            CustomListDataContract<SentenceGroupTypeDataContract> dc = new CustomListDataContract<SentenceGroupTypeDataContract>();

            // Example: a node with three children and HasMoreChildNodes false yields up to three
            // items and HasMoreEntities false.
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<SentenceGroupTypeDataContract>();
                dc.Items = new CustomList<SentenceGroupTypeDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SentenceGroupTypeValueNode child in node.ChildNodes)
                {

                    if (child.HasValue)
                    {
                        // Children failing this check reduce the item count but do not change the
                        // copied paging flag.
                        if (child.Value.HasValue)
                        {
                            dc.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return dc;
        }

        #endregion

        #region SentenceGroupIndexedSearchOrderParamValueNode 

        /// <summary>
        /// Transforms SentenceGroupIndexedSearchOrderParam conttract into a node
        /// </summary>
        /// <param name="enumDcList">Source datacontract</param>
        /// <param name="list">Target node</param>
        /// <returns>SentenceGroupIndexedSearchOrderParamValueNode</returns>
        public static NodeBase<SentenceGroupIndexedSearchOrderParamValueNode> Transform(NodeBase<SentenceGroupIndexedSearchOrderParamValueNode> list, CustomListDataContract<SentenceGroupIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SentenceGroupIndexedSearchOrderParamValueNode>();
            }
            // If the caller passed a populated node and the contract list is empty, that node is
            // returned with its children intact.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SentenceGroupIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (SentenceGroupIndexedSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    // One child is added per contract, so the new node's child count equals the
                    // number of items enumerated.
                    list.AddChildNode(new SentenceGroupIndexedSearchOrderParamValueNode(dc));
                }

            }

            return list;
        }

        #endregion


        #region SentenceGroupIndexedSearchOrderParamValueNode 

        /// <summary>
        /// Transforms SentenceGroupIndexedSearchOrderParam into a datacontract
        /// </summary>
        /// <param name="node">Source node</param>
        /// <returns>SentenceGroupIndexedSearchOrderParamDataContract</returns>
        public static CustomListDataContract<SentenceGroupIndexedSearchOrderParamDataContract> Transform(NodeBase<SentenceGroupIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<SentenceGroupIndexedSearchOrderParamDataContract> dc = new CustomListDataContract<SentenceGroupIndexedSearchOrderParamDataContract>();

            // Items is assigned only inside this branch, so the empty-input result relies on the
            // constructor's default for Items.
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<SentenceGroupIndexedSearchOrderParamDataContract>();
                dc.Items = new CustomList<SentenceGroupIndexedSearchOrderParamDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SentenceGroupIndexedSearchOrderParamValueNode child in node.ChildNodes)
                {

                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            // Each added item is the unwrapped value, not the node, so the
                            // contract list holds no tree references.
                            dc.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return dc;
        }

        #endregion

        #region SentenceStateValueNode 

        /// <summary>
        /// Transforms SentenceState conttract into a node
        /// </summary>
        /// <param name="enumDcList">Source datacontract</param>
        /// <param name="list">Target node</param>
        /// <returns>SentenceStateValueNode</returns>
        public static NodeBase<SentenceStateValueNode> Transform(NodeBase<SentenceStateValueNode> list, CustomListDataContract<SentenceStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SentenceStateValueNode>();
            }
            // The contract list's Count decides whether a new node is built. Items is enumerated
            // only when Count is above zero.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SentenceStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (SentenceStateDataContract dc in enumDcList.Items)
                {
                    // The loop performs no value checks, so whatever Items holds, including
                    // entries without a value, is wrapped as a child.
                    list.AddChildNode(new SentenceStateValueNode(dc));
                }

            }

            return list;
        }

        #endregion


        #region SentenceStateValueNode 

        /// <summary>
        /// Transforms SentenceState into a datacontract
        /// </summary>
        /// <param name="node">Source node</param>
        /// <returns>SentenceStateDataContract</returns>
        public static CustomListDataContract<SentenceStateDataContract> Transform(NodeBase<SentenceStateValueNode> node)
        {
            CustomListDataContract<SentenceStateDataContract> dc = new CustomListDataContract<SentenceStateDataContract>();

            // A null node and a node with zero children both lead to the contract created on the
            // first line.
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<SentenceStateDataContract>();
                dc.Items = new CustomList<SentenceStateDataContract>();
                // HasMoreEntities is copied even when no child passes the checks below, which can
                // leave it true with an empty Items.
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SentenceStateValueNode child in node.ChildNodes)
                {

                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            // Only after both presence checks is the state value added, so no
                            // child contributes an empty entry.
                            dc.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return dc;
        }

        #endregion

        #region SentenceSearchOrderParamValueNode 

        /// <summary>
        /// Transforms SentenceSearchOrderParam conttract into a node
        /// </summary>
        /// <param name="enumDcList">Source datacontract</param>
        /// <param name="list">Target node</param>
        /// <returns>SentenceSearchOrderParamValueNode</returns>
        public static NodeBase<SentenceSearchOrderParamValueNode> Transform(NodeBase<SentenceSearchOrderParamValueNode> list, CustomListDataContract<SentenceSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SentenceSearchOrderParamValueNode>();
            }
            // Returning the argument on empty input means a populated node given by the caller
            // survives a call with no contracts.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SentenceSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (SentenceSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    // Children appear in the order of Items, and repeated contracts give repeated
                    // children.
                    list.AddChildNode(new SentenceSearchOrderParamValueNode(dc));
                }

            }

            return list;
        }

        #endregion


        #region SentenceSearchOrderParamValueNode 

        /// <summary>
        /// Transforms SentenceSearchOrderParam into a datacontract
        /// </summary>
        /// <param name="node">Source node</param>
        /// <returns>SentenceSearchOrderParamDataContract</returns>
        public static CustomListDataContract<SentenceSearchOrderParamDataContract> Transform(NodeBase<SentenceSearchOrderParamValueNode> node)
        {
            CustomListDataContract<SentenceSearchOrderParamDataContract> dc = new CustomListDataContract<SentenceSearchOrderParamDataContract>();

            // The paging flag and the items are set only inside this branch; an empty node leaves
            // both at the constructor's values.
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<SentenceSearchOrderParamDataContract>();
                dc.Items = new CustomList<SentenceSearchOrderParamDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SentenceSearchOrderParamValueNode child in node.ChildNodes)
                {

                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            // Children are unwrapped in ChildNodes order, and a child missing
                            // either value is skipped without affecting later ones.
                            dc.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return dc;
        }

        #endregion

        #region GetSentenceListByCodeOrderParamValueNode 

        /// <summary>
        /// Transforms GetSentenceListByCodeOrderParam conttract into a node
        /// </summary>
        /// <param name="enumDcList">Source datacontract</param>
        /// <param name="list">Target node</param>
        /// <returns>GetSentenceListByCodeOrderParamValueNode</returns>
        public static NodeBase<GetSentenceListByCodeOrderParamValueNode> Transform(NodeBase<GetSentenceListByCodeOrderParamValueNode> list, CustomListDataContract<GetSentenceListByCodeOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GetSentenceListByCodeOrderParamValueNode>();
            }
            // Example: a null list with one contract and HasMoreEntities true returns a new node
            // with one child and HasMoreChildNodes true.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetSentenceListByCodeOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (GetSentenceListByCodeOrderParamDataContract dc in enumDcList.Items)
                {
                    // Each entry is wrapped without filtering. Reading the result back through the
                    // one-argument overload applies the value checks.
                    list.AddChildNode(new GetSentenceListByCodeOrderParamValueNode(dc));
                }

            }

            return list;
        }

        #endregion


        #region GetSentenceListByCodeOrderParamValueNode 

        /// <summary>
        /// Transforms GetSentenceListByCodeOrderParam into a datacontract
        /// </summary>
        /// <param name="node">Source node</param>
        /// <returns>GetSentenceListByCodeOrderParamDataContract</returns>
        public static CustomListDataContract<GetSentenceListByCodeOrderParamDataContract> Transform(NodeBase<GetSentenceListByCodeOrderParamValueNode> node)
        {
            CustomListDataContract<GetSentenceListByCodeOrderParamDataContract> dc = new CustomListDataContract<GetSentenceListByCodeOrderParamDataContract>();

            // A null node yields the empty contract from the first line rather than a null
            // reference.
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new CustomListDataContract<GetSentenceListByCodeOrderParamDataContract>();
                dc.Items = new CustomList<GetSentenceListByCodeOrderParamDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (GetSentenceListByCodeOrderParamValueNode child in node.ChildNodes)
                {

                    if (child.HasValue)
                    {
                        if (child.Value.HasValue)
                        {
                            // Example: two children whose values are both present give two items,
                            // in the order ChildNodes yields them.
                            dc.Items.Add(child.Value.Value);
                        }
                    }
                }
            }

            return dc;
        }

        #endregion

        #region HorizontalLanguageSearchOrderParamValueNode 

        /// <summary>
        /// Transforms HorizontalLanguageSearchOrderParam conttract into a node
        /// </summary>
        /// <param name="enumDcList">Source datacontract</param>
        /// <param name="list">Target node</param>
        /// <returns>HorizontalLanguageSearchOrderParamValueNode</returns>
        public static NodeBase<HorizontalLanguageSearchOrderParamValueNode> Transform(NodeBase<HorizontalLanguageSearchOrderParamValueNode> list, CustomListDataContract<HorizontalLanguageSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<HorizontalLanguageSearchOrderParamValueNode>();
            }
            // With no entries the result is the target from the argument, or the empty node made
            // when that argument was null.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<HorizontalLanguageSearchOrderParamValueNode>();
                // The flag on the new node comes from the contract list, because the argument's
                // own flag is not carried over.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (HorizontalLanguageSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    // Each contract becomes one child, so the new node's child count equals the
                    // number of items enumerated.
                    list.AddChildNode(new HorizontalLanguageSearchOrderParamValueNode(dc));
                }

            }

            // The returned node is either the freshly built one or the target taken from the
            // argument.
            return list;
        }

        #endregion

    }
}
