/*
 * Converts lookup-style data between two forms: the MVC tree form, a NodeBase<T> whose children
 * are value nodes, and the service form, a CustomListDataContract<T>. The overload is chosen by
 * the node type. The two-argument Transform builds a node from a contract list, and the
 * one-argument Transform flattens a node's children back into a contract list. Both directions
 * carry the paging flag across, from HasMoreEntities to HasMoreChildNodes and back. No state is
 * shared between calls; every call returns a newly built object, so callers must use the return
 * value. ContentItemSearchOrderParam is only converted node-to-list here, and ItemTypeEnum only
 * list-to-node.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region ContentItemSearchOrderParamValueNode

        /// <summary>
        /// Flattens the child value nodes of a ContentItemSearchOrderParam tree into a contract
        /// list, keeping child order and carrying the node's paging flag into the list.
        /// </summary>
        public static CustomListDataContract<ContentItemSearchOrderParamDataContract> Transform(NodeBase<ContentItemSearchOrderParamValueNode> node)
        {
            // A null node, or one with no children, returns this default-constructed list
            // untouched. Its Items and HasMoreEntities are whatever the constructor gives, so
            // callers should not assume a populated collection in that case.
            CustomListDataContract<ContentItemSearchOrderParamDataContract> customDcList = new CustomListDataContract<ContentItemSearchOrderParamDataContract>();

            // The null test short-circuits before ChildNodesCount is read, so a null node never
            // throws here and simply falls through to the default result.
            if (node != null && node.ChildNodesCount > 0)
            {
                customDcList = new CustomListDataContract<ContentItemSearchOrderParamDataContract>();

                // Items is allocated before the loop because every kept child is appended into it
                // with Add.
                customDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContentItemSearchOrderParamDataContract>();

                // Tells the receiver that the tree held only part of the full set. For example, a
                // node with 20 children and HasMoreChildNodes true yields a list of at most 20
                // items with HasMoreEntities true.
                customDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childVnb in node.ChildNodes)
                {
                    // Children with no value are skipped, so the result can hold fewer items than
                    // ChildNodesCount. For example, 5 children with one empty give 4 items in
                    // their original order.
                    if (childVnb.HasValue)
                    {
                        ContentItemSearchOrderParamDataContract? dc = childVnb.Value;
                        // Value is read as a nullable contract, and a null one is also skipped;
                        // Value.Value is the contract that gets appended.
                        if (dc != null) customDcList.Items.Add(childVnb.Value.Value);
                    }
                }
            }

            return customDcList;
        }

        #endregion

        #region BaseStateValueNode

        /// <summary>
        /// Builds a tree node from a BaseState contract list, adding one BaseStateValueNode child
        /// per contract in the list's order.
        /// </summary>
        public static NodeBase<BaseStateValueNode> Transform(NodeBase<BaseStateValueNode> list,
                                CustomListDataContract<BaseStateDataContract> enumDcList)
        {
            // Guarantees a non-null result. When the contract list is null or empty, the caller's
            // node, or this new empty one, is returned as is.
            if (list == null)
            {
                list = new NodeBase<BaseStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty contract list replaces the incoming node with a fresh one. Children
                // already on the passed node are dropped, not appended to, and the passed object
                // is left unmodified, so callers must assign the returned node.
                list = new NodeBase<BaseStateValueNode>();
                // For example, 3 contracts with HasMoreEntities false produce a node with 3
                // children and HasMoreChildNodes false.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (BaseStateDataContract dataContract in enumDcList.Items)
                {
                    list.AddChildNode(new BaseStateValueNode(dataContract));
                }
            }

            return list;
        }

        /// <summary>
        /// Reverse of the overload above: BaseState children go back into a contract list, so a
        /// round trip keeps item order and the paging flag.
        /// </summary>
        public static CustomListDataContract<BaseStateDataContract> Transform(NodeBase<BaseStateValueNode> node)
        {
            CustomListDataContract<BaseStateDataContract> customDcList = new CustomListDataContract<BaseStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                customDcList = new CustomListDataContract<BaseStateDataContract>();

                customDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseStateDataContract>();

                // The flag is copied only on the non-empty path; an empty or null node leaves
                // HasMoreEntities at its constructed default.
                customDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childVnb in node.ChildNodes)
                {
                    // Valueless or null-valued children are dropped rather than added as empty
                    // entries.
                    if (childVnb.HasValue)
                    {
                        BaseStateDataContract? dc = childVnb.Value;
                        if (dc != null) customDcList.Items.Add(childVnb.Value.Value);
                    }
                }
            }

            return customDcList;
        }

        #endregion

        #region RequestViewBuyerSideBiddersValueNode

        /// <summary>
        /// Builds a bidders tree node, one child per contract. It follows the same rule as the
        /// other builders: empty input returns the given node, and non-empty input returns a new
        /// one.
        /// </summary>
        public static NodeBase<RequestViewBuyerSideBiddersValueNode> Transform(NodeBase<RequestViewBuyerSideBiddersValueNode> list,
                                CustomListDataContract<RequestViewBuyerSideBiddersDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<RequestViewBuyerSideBiddersValueNode>();
            }

            // The rebuild decision rests on Count of the contract list, so a list whose Count is
            // zero never replaces the caller's node.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<RequestViewBuyerSideBiddersValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (RequestViewBuyerSideBiddersDataContract dataContract in enumDcList.Items)
                {
                    // Each contract is wrapped by the value node's constructor; the node keeps the
                    // contracts in enumeration order.
                    list.AddChildNode(new RequestViewBuyerSideBiddersValueNode(dataContract));
                }
            }

            return list;
        }

        /// <summary>
        /// Flattens a bidders node back into a contract list; the result is empty-path default
        /// unless the node has at least one child.
        /// </summary>
        public static CustomListDataContract<RequestViewBuyerSideBiddersDataContract> Transform(NodeBase<RequestViewBuyerSideBiddersValueNode> node)
        {
            CustomListDataContract<RequestViewBuyerSideBiddersDataContract> customDcList = new CustomListDataContract<RequestViewBuyerSideBiddersDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                customDcList = new CustomListDataContract<RequestViewBuyerSideBiddersDataContract>();

                customDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RequestViewBuyerSideBiddersDataContract>();

                customDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childVnb in node.ChildNodes)
                {
                    // A child counts only if it has a non-null value, so the item count can be
                    // below the child count.
                    if (childVnb.HasValue)
                    {
                        RequestViewBuyerSideBiddersDataContract? dc = childVnb.Value;
                        if (dc != null) customDcList.Items.Add(childVnb.Value.Value);
                    }
                }
            }

            return customDcList;
        }

        #endregion

        #region PlanedAcquisitonsExcelOptionsLOVValueNode

        /// <summary>
        /// Builds a PlanedAcquisitonsExcelOptionsLOV node from its contract list, copying
        /// HasMoreEntities into HasMoreChildNodes.
        /// </summary>
        public static NodeBase<PlanedAcquisitonsExcelOptionsLOVValueNode> Transform(NodeBase<PlanedAcquisitonsExcelOptionsLOVValueNode> list,
                                CustomListDataContract<PlanedAcquisitonsExcelOptionsLOVDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<PlanedAcquisitonsExcelOptionsLOVValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh node is created here rather than reusing the argument, so results from
                // two calls never share children.
                list = new NodeBase<PlanedAcquisitonsExcelOptionsLOVValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (PlanedAcquisitonsExcelOptionsLOVDataContract dataContract in enumDcList.Items)
                {
                    list.AddChildNode(new PlanedAcquisitonsExcelOptionsLOVValueNode(dataContract));
                }
            }

            return list;
        }

        /// <summary>
        /// Inverse of the builder above for the same option type; null or childless input returns
        /// the default-constructed list.
        /// </summary>
        public static CustomListDataContract<PlanedAcquisitonsExcelOptionsLOVDataContract> Transform(NodeBase<PlanedAcquisitonsExcelOptionsLOVValueNode> node)
        {
            CustomListDataContract<PlanedAcquisitonsExcelOptionsLOVDataContract> customDcList = new CustomListDataContract<PlanedAcquisitonsExcelOptionsLOVDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                customDcList = new CustomListDataContract<PlanedAcquisitonsExcelOptionsLOVDataContract>();

                customDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PlanedAcquisitonsExcelOptionsLOVDataContract>();

                customDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childVnb in node.ChildNodes)
                {
                    // For example, 2 children where one has no value yield a single-item list.
                    if (childVnb.HasValue)
                    {
                        PlanedAcquisitonsExcelOptionsLOVDataContract? dc = childVnb.Value;
                        if (dc != null) customDcList.Items.Add(childVnb.Value.Value);
                    }
                }
            }

            return customDcList;
        }

        #endregion

        #region OtherFundsLovDataContract

        /// <summary>
        /// Builds an OtherFundsLov node; the region name refers to the contract type, but the
        /// overload is selected by the node type in the signature.
        /// </summary>
        public static NodeBase<OtherFundsLovValueNode> Transform(NodeBase<OtherFundsLovValueNode> list,
                                CustomListDataContract<OtherFundsLovDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<OtherFundsLovValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The passed-in node is discarded once the contract list has items, so any
                // children set on it earlier are lost from the result.
                list = new NodeBase<OtherFundsLovValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (OtherFundsLovDataContract dataContract in enumDcList.Items)
                {
                    list.AddChildNode(new OtherFundsLovValueNode(dataContract));
                }
            }

            return list;
        }

        /// <summary>
        /// Turns an OtherFundsLov node back into its contract list, preserving child order and the
        /// paging flag.
        /// </summary>
        public static CustomListDataContract<OtherFundsLovDataContract> Transform(NodeBase<OtherFundsLovValueNode> node)
        {
            CustomListDataContract<OtherFundsLovDataContract> customDcList = new CustomListDataContract<OtherFundsLovDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                customDcList = new CustomListDataContract<OtherFundsLovDataContract>();

                customDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OtherFundsLovDataContract>();

                // Paging state travels with the data, so the caller can tell a complete list from
                // a partial one.
                customDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childVnb in node.ChildNodes)
                {
                    if (childVnb.HasValue)
                    {
                        OtherFundsLovDataContract? dc = childVnb.Value;
                        if (dc != null) customDcList.Items.Add(childVnb.Value.Value);
                    }
                }
            }

            return customDcList;
        }

        #endregion

        #region SPGRIntegrationStateValueNode

        /// <summary>
        /// Builds an SPGRIntegrationState node; behaviour on null, empty and non-empty input
        /// matches the other builders.
        /// </summary>
        public static NodeBase<SPGRIntegrationStateValueNode> Transform(NodeBase<SPGRIntegrationStateValueNode> list,
                                CustomListDataContract<SPGRIntegrationStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SPGRIntegrationStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SPGRIntegrationStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (SPGRIntegrationStateDataContract dataContract in enumDcList.Items)
                {
                    // One child is added per contract, so a list of n contracts yields exactly n
                    // children.
                    list.AddChildNode(new SPGRIntegrationStateValueNode(dataContract));
                }
            }

            return list;
        }

        /// <summary>
        /// Flattens an SPGRIntegrationState node; the Items collection exists only on the non-empty
        /// path.
        /// </summary>
        public static CustomListDataContract<SPGRIntegrationStateDataContract> Transform(NodeBase<SPGRIntegrationStateValueNode> node)
        {
            CustomListDataContract<SPGRIntegrationStateDataContract> customDcList = new CustomListDataContract<SPGRIntegrationStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                customDcList = new CustomListDataContract<SPGRIntegrationStateDataContract>();

                customDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SPGRIntegrationStateDataContract>();

                customDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childVnb in node.ChildNodes)
                {
                    if (childVnb.HasValue)
                    {
                        SPGRIntegrationStateDataContract? dc = childVnb.Value;
                        if (dc != null) customDcList.Items.Add(childVnb.Value.Value);
                    }
                }
            }

            return customDcList;
        }

        #endregion

        #region EAuctionStatesValueNode

        /// <summary>
        /// Builds an EAuctionStates node from its contract list; the caller's node comes back only
        /// when the list is null or empty.
        /// </summary>
        public static NodeBase<EAuctionStatesValueNode> Transform(NodeBase<EAuctionStatesValueNode> list,
                                CustomListDataContract<EAuctionStatesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<EAuctionStatesValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<EAuctionStatesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (EAuctionStatesDataContract dataContract in enumDcList.Items)
                {
                    list.AddChildNode(new EAuctionStatesValueNode(dataContract));
                }
            }

            return list;
        }

        /// <summary>
        /// Converts an EAuctionStates node back to a contract list; children without values do not
        /// appear in the output.
        /// </summary>
        public static CustomListDataContract<EAuctionStatesDataContract> Transform(NodeBase<EAuctionStatesValueNode> node)
        {
            CustomListDataContract<EAuctionStatesDataContract> customDcList = new CustomListDataContract<EAuctionStatesDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                customDcList = new CustomListDataContract<EAuctionStatesDataContract>();

                customDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EAuctionStatesDataContract>();

                customDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childVnb in node.ChildNodes)
                {
                    if (childVnb.HasValue)
                    {
                        EAuctionStatesDataContract? dc = childVnb.Value;
                        if (dc != null) customDcList.Items.Add(childVnb.Value.Value);
                    }
                }
            }

            return customDcList;
        }

        #endregion

        #region MonthLOVValueNode

        /// <summary>
        /// Builds a MonthLOV node, one child per contract in list order, for example 12 contracts
        /// give 12 children.
        /// </summary>
        public static NodeBase<MonthLOVValueNode> Transform(NodeBase<MonthLOVValueNode> list,
                                CustomListDataContract<MonthLOVDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MonthLOVValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MonthLOVValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (MonthLOVDataContract dataContract in enumDcList.Items)
                {
                    list.AddChildNode(new MonthLOVValueNode(dataContract));
                }
            }

            return list;
        }

        /// <summary>
        /// Flattens a MonthLOV node; with 12 valued children and HasMoreChildNodes false the list
        /// holds 12 items and HasMoreEntities false.
        /// </summary>
        public static CustomListDataContract<MonthLOVDataContract> Transform(NodeBase<MonthLOVValueNode> node)
        {
            CustomListDataContract<MonthLOVDataContract> customDcList = new CustomListDataContract<MonthLOVDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                customDcList = new CustomListDataContract<MonthLOVDataContract>();

                customDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MonthLOVDataContract>();

                customDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childVnb in node.ChildNodes)
                {
                    if (childVnb.HasValue)
                    {
                        MonthLOVDataContract? dc = childVnb.Value;
                        if (dc != null) customDcList.Items.Add(childVnb.Value.Value);
                    }
                }
            }

            return customDcList;
        }

        #endregion

        #region FutureBudgetStateLOVValueNode

        /// <summary>
        /// Builds a FutureBudgetStateLOV node with the same replace-on-non-empty rule as the other
        /// builders.
        /// </summary>
        public static NodeBase<FutureBudgetStateLOVValueNode> Transform(NodeBase<FutureBudgetStateLOVValueNode> list,
                                CustomListDataContract<FutureBudgetStateLOVDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<FutureBudgetStateLOVValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<FutureBudgetStateLOVValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (FutureBudgetStateLOVDataContract dataContract in enumDcList.Items)
                {
                    list.AddChildNode(new FutureBudgetStateLOVValueNode(dataContract));
                }
            }

            return list;
        }

        /// <summary>
        /// Converts a FutureBudgetStateLOV node back to a contract list, skipping children that
        /// carry no value.
        /// </summary>
        public static CustomListDataContract<FutureBudgetStateLOVDataContract> Transform(NodeBase<FutureBudgetStateLOVValueNode> node)
        {
            CustomListDataContract<FutureBudgetStateLOVDataContract> customDcList = new CustomListDataContract<FutureBudgetStateLOVDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                customDcList = new CustomListDataContract<FutureBudgetStateLOVDataContract>();

                customDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FutureBudgetStateLOVDataContract>();

                customDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childVnb in node.ChildNodes)
                {
                    if (childVnb.HasValue)
                    {
                        FutureBudgetStateLOVDataContract? dc = childVnb.Value;
                        if (dc != null) customDcList.Items.Add(childVnb.Value.Value);
                    }
                }
            }

            return customDcList;
        }

        #endregion

        #region ItemTypeEnumValueNode

        /// <summary>
        /// Builds an ItemTypeEnum node from its contract list. Only this list-to-node direction is
        /// defined for this type here.
        /// </summary>
        public static NodeBase<ItemTypeEnumValueNode> Transform(NodeBase<ItemTypeEnumValueNode> list,
                                CustomListDataContract<ItemTypeEnumDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ItemTypeEnumValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing the node means the result reflects only the given contracts, never
                // earlier children of the argument.
                list = new NodeBase<ItemTypeEnumValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ItemTypeEnumDataContract dataContract in enumDcList.Items)
                {
                    list.AddChildNode(new ItemTypeEnumValueNode(dataContract));
                }
            }

            // Callers receive either the untouched argument, a new empty node, or a new populated
            // node, depending on the input.
            return list;
        }

        #endregion
    }
}
