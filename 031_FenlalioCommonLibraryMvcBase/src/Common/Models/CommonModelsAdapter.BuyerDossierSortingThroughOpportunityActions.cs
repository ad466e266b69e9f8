/*
 * Converts lists of service data contracts to and from tree-model nodes, for a set of lookup-style
 * types that each have their own region. In one direction, a `CustomListDataContract` becomes a
 * `NodeBase` whose children are value nodes wrapping each item. In the other, a `NodeBase` is
 * flattened back into a data contract list. Both directions carry the paging flag over, between
 * `HasMoreEntities` and `HasMoreChildNodes`. Calls pick the right `Transform` overload by
 * parameter type, and no state is shared between calls.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region OriginMvc


        /// <summary>
        /// Flattens a node's children into a data contract list. Only this node-to-list direction
        /// exists for `OriginMvc` here. The result is never null: a null node or one with no
        /// children yields a freshly constructed, empty-flagged list.
        /// </summary>
        public static CustomListDataContract<OriginMvcDataContract> Transform(NodeBase<OriginMvcValueNode> node)
        {
            // This default is what is returned for a null or childless node. Its `Items` is not
            // assigned in this method, so its contents depend on the `CustomListDataContract`
            // constructor.
            CustomListDataContract<OriginMvcDataContract> dcList = new CustomListDataContract<OriginMvcDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<OriginMvcDataContract>();
                // `Items` gets its own collection only on the non-empty path, before any `Add`
                // calls below.
                dcList.Items = new CustomList<OriginMvcDataContract>();
                // The paging flag is copied as is, so a caller can tell the service had more
                // entries than were loaded into the tree.
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (OriginMvcValueNode vNode in node.ChildNodes)
                {
                    // A child is skipped if it carries no value, so the output count can be
                    // smaller than `ChildNodesCount`. For example, 3 children where one has
                    // `HasValue` false give 2 items.
                    if (vNode.HasValue)
                    {
                        // `Value` is a nullable of the contract type, so each contract is a
                        // struct. A second null check is needed before unwrapping, because
                        // `.Value` on an empty nullable throws.
                        OriginMvcDataContract? dcItem = vNode.Value;

                        if (dcItem.HasValue)
                        {
                            dcList.Items.Add(dcItem.Value);
                        }
                    }
                }

            }

            return dcList;
        }
        #endregion
        #region BuyerDossierWorkspaceSorting


        /// <summary>
        /// Builds a node tree from a data contract list. If the list holds at least one item, the
        /// returned node is always a new one, and the `list` argument is discarded along with any
        /// children it had. Otherwise the argument comes back untouched.
        /// </summary>
        public static NodeBase<BuyerDossierWorkspaceSortingValueNode> Transform(NodeBase<BuyerDossierWorkspaceSortingValueNode> list, CustomListDataContract<BuyerDossierWorkspaceSortingDataContract> enumDcList)
        {
            // A null `list` is replaced so the method never returns null, even when `enumDcList`
            // is null or empty.
            if (list == null)
            {
                list = new NodeBase<BuyerDossierWorkspaceSortingValueNode>();
            }

            // This checks `Count`, not `Items`. A non-empty list is assumed to have a non-null
            // `Items` to enumerate below.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Starting from a fresh node means repeated calls do not pile up children from
                // earlier loads. Callers must use the return value, not rely on their passed-in
                // node being filled.
                list = new NodeBase<BuyerDossierWorkspaceSortingValueNode>();

                // For example, a contract list with 2 items and `HasMoreEntities` true gives a
                // node with 2 children and `HasMoreChildNodes` true.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (BuyerDossierWorkspaceSortingDataContract dcItem in enumDcList.Items)
                {
                    // Each contract is wrapped in its own value node, and children are added in
                    // the list's order.
                    list.AddChildNode(new BuyerDossierWorkspaceSortingValueNode(dcItem));
                }
            }

            return list;
        }
        /// <summary>
        /// Reverse of the overload above for the same type. Round-tripping keeps order and the
        /// paging flag, but drops child nodes that have no value.
        /// </summary>
        public static CustomListDataContract<BuyerDossierWorkspaceSortingDataContract> Transform(NodeBase<BuyerDossierWorkspaceSortingValueNode> node)
        {
            CustomListDataContract<BuyerDossierWorkspaceSortingDataContract> dcList = new CustomListDataContract<BuyerDossierWorkspaceSortingDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<BuyerDossierWorkspaceSortingDataContract>();
                dcList.Items = new CustomList<BuyerDossierWorkspaceSortingDataContract>();
                // The flag is taken from the node even when every child is later skipped. That can
                // yield an empty `Items` with `HasMoreEntities` still true.
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (BuyerDossierWorkspaceSortingValueNode vNode in node.ChildNodes)
                {
                    if (vNode.HasValue)
                    {
                        BuyerDossierWorkspaceSortingDataContract? dcItem = vNode.Value;

                        if (dcItem.HasValue)
                        {
                            dcList.Items.Add(dcItem.Value);
                        }
                    }
                }

            }

            return dcList;
        }
        #endregion
        #region CounterType


        /// <summary>
        /// Same list-to-node mapping for counter types. An empty or null contract list leaves the
        /// given node, or a new empty one, as the result.
        /// </summary>
        public static NodeBase<CounterTypeValueNode> Transform(NodeBase<CounterTypeValueNode> list, CustomListDataContract<CounterTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CounterTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing rather than clearing `list` leaves the caller's original node object
                // unchanged.
                list = new NodeBase<CounterTypeValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (CounterTypeDataContract dcItem in enumDcList.Items)
                {
                    list.AddChildNode(new CounterTypeValueNode(dcItem));
                }
            }

            return list;
        }
        /// <summary>
        /// Node-to-list for counter types. Children are read through `ChildNodes` in order, and
        /// those without a value are left out.
        /// </summary>
        public static CustomListDataContract<CounterTypeDataContract> Transform(NodeBase<CounterTypeValueNode> node)
        {
            CustomListDataContract<CounterTypeDataContract> dcList = new CustomListDataContract<CounterTypeDataContract>();

            // Both the null check and the child count guard the loop. A node with zero children
            // returns the default list without touching `Items`.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<CounterTypeDataContract>();
                dcList.Items = new CustomList<CounterTypeDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CounterTypeValueNode vNode in node.ChildNodes)
                {
                    if (vNode.HasValue)
                    {
                        CounterTypeDataContract? dcItem = vNode.Value;

                        if (dcItem.HasValue)
                        {
                            dcList.Items.Add(dcItem.Value);
                        }
                    }
                }

            }

            return dcList;
        }
        #endregion
        #region ClarificationType


        /// <summary>
        /// Clarification types follow the same rules. A non-empty contract list always produces a
        /// new node, and otherwise the given or a new empty node is returned.
        /// </summary>
        public static NodeBase<ClarificationTypeValueNode> Transform(NodeBase<ClarificationTypeValueNode> list, CustomListDataContract<ClarificationTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ClarificationTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ClarificationTypeValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ClarificationTypeDataContract dcItem in enumDcList.Items)
                {
                    list.AddChildNode(new ClarificationTypeValueNode(dcItem));
                }
            }

            return list;
        }
        /// <summary>
        /// Flattens clarification type nodes. The returned list is a new object on every call and
        /// shares no collection with the node.
        /// </summary>
        public static CustomListDataContract<ClarificationTypeDataContract> Transform(NodeBase<ClarificationTypeValueNode> node)
        {
            CustomListDataContract<ClarificationTypeDataContract> dcList = new CustomListDataContract<ClarificationTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<ClarificationTypeDataContract>();
                dcList.Items = new CustomList<ClarificationTypeDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ClarificationTypeValueNode vNode in node.ChildNodes)
                {
                    if (vNode.HasValue)
                    {
                        ClarificationTypeDataContract? dcItem = vNode.Value;

                        if (dcItem.HasValue)
                        {
                            dcList.Items.Add(dcItem.Value);
                        }
                    }
                }

            }

            return dcList;
        }
        #endregion
        #region MessageQueueType


        /// <summary>
        /// List-to-node for message queue types. The order of items in `enumDcList.Items` becomes
        /// the child order of the node.
        /// </summary>
        public static NodeBase<MessageQueueTypeValueNode> Transform(NodeBase<MessageQueueTypeValueNode> list, CustomListDataContract<MessageQueueTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MessageQueueTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MessageQueueTypeValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MessageQueueTypeDataContract dcItem in enumDcList.Items)
                {
                    list.AddChildNode(new MessageQueueTypeValueNode(dcItem));
                }
            }

            return list;
        }
        /// <summary>
        /// Flattens message queue type nodes, copying `HasMoreChildNodes` into `HasMoreEntities`
        /// before filtering out empty children.
        /// </summary>
        public static CustomListDataContract<MessageQueueTypeDataContract> Transform(NodeBase<MessageQueueTypeValueNode> node)
        {
            CustomListDataContract<MessageQueueTypeDataContract> dcList = new CustomListDataContract<MessageQueueTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<MessageQueueTypeDataContract>();
                dcList.Items = new CustomList<MessageQueueTypeDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (MessageQueueTypeValueNode vNode in node.ChildNodes)
                {
                    if (vNode.HasValue)
                    {
                        MessageQueueTypeDataContract? dcItem = vNode.Value;

                        if (dcItem.HasValue)
                        {
                            dcList.Items.Add(dcItem.Value);
                        }
                    }
                }

            }

            return dcList;
        }
        #endregion
        #region QuestionnaireEvaluationDocument


        /// <summary>
        /// Builds questionnaire evaluation document nodes. One child node is created per contract,
        /// so 4 contracts give `ChildNodesCount` 4 on the new node.
        /// </summary>
        public static NodeBase<QuestionnaireEvaluationDocumentValueNode> Transform(NodeBase<QuestionnaireEvaluationDocumentValueNode> list, CustomListDataContract<QuestionnaireEvaluationDocumentDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<QuestionnaireEvaluationDocumentValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<QuestionnaireEvaluationDocumentValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (QuestionnaireEvaluationDocumentDataContract dcItem in enumDcList.Items)
                {
                    list.AddChildNode(new QuestionnaireEvaluationDocumentValueNode(dcItem));
                }
            }

            return list;
        }
        /// <summary>
        /// Node-to-list for questionnaire evaluation documents. A node that was built by the
        /// overload above with all values set round-trips to the same items in the same order.
        /// </summary>
        public static CustomListDataContract<QuestionnaireEvaluationDocumentDataContract> Transform(NodeBase<QuestionnaireEvaluationDocumentValueNode> node)
        {
            CustomListDataContract<QuestionnaireEvaluationDocumentDataContract> dcList = new CustomListDataContract<QuestionnaireEvaluationDocumentDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<QuestionnaireEvaluationDocumentDataContract>();
                dcList.Items = new CustomList<QuestionnaireEvaluationDocumentDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (QuestionnaireEvaluationDocumentValueNode vNode in node.ChildNodes)
                {
                    if (vNode.HasValue)
                    {
                        QuestionnaireEvaluationDocumentDataContract? dcItem = vNode.Value;

                        if (dcItem.HasValue)
                        {
                            dcList.Items.Add(dcItem.Value);
                        }
                    }
                }

            }

            return dcList;
        }
        #endregion
        #region ActionOrder


        /// <summary>
        /// List-to-node for action orders. The node's own value is not set here; only children and
        /// the paging flag are.
        /// </summary>
        public static NodeBase<ActionOrderValueNode> Transform(NodeBase<ActionOrderValueNode> list, CustomListDataContract<ActionOrderDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ActionOrderValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ActionOrderValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ActionOrderDataContract dcItem in enumDcList.Items)
                {
                    list.AddChildNode(new ActionOrderValueNode(dcItem));
                }
            }

            return list;
        }
        /// <summary>
        /// Flattens action order nodes. A child needs both `HasValue` on the node and a non-null
        /// nullable value to be included.
        /// </summary>
        public static CustomListDataContract<ActionOrderDataContract> Transform(NodeBase<ActionOrderValueNode> node)
        {
            CustomListDataContract<ActionOrderDataContract> dcList = new CustomListDataContract<ActionOrderDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<ActionOrderDataContract>();
                dcList.Items = new CustomList<ActionOrderDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ActionOrderValueNode vNode in node.ChildNodes)
                {
                    if (vNode.HasValue)
                    {
                        ActionOrderDataContract? dcItem = vNode.Value;

                        if (dcItem.HasValue)
                        {
                            dcList.Items.Add(dcItem.Value);
                        }
                    }
                }

            }

            return dcList;
        }
        #endregion
        #region TypeLOV


        /// <summary>
        /// List-to-node for `TypeLOV` contracts, with the same replacement behaviour when the
        /// contract list is non-empty.
        /// </summary>
        public static NodeBase<TypeLOVValueNode> Transform(NodeBase<TypeLOVValueNode> list, CustomListDataContract<TypeLOVDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TypeLOVValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TypeLOVValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (TypeLOVDataContract dcItem in enumDcList.Items)
                {
                    list.AddChildNode(new TypeLOVValueNode(dcItem));
                }
            }

            return list;
        }
        /// <summary>
        /// Node-to-list for `TypeLOV`. A null node gives the default list rather than an exception.
        /// </summary>
        public static CustomListDataContract<TypeLOVDataContract> Transform(NodeBase<TypeLOVValueNode> node)
        {
            CustomListDataContract<TypeLOVDataContract> dcList = new CustomListDataContract<TypeLOVDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<TypeLOVDataContract>();
                dcList.Items = new CustomList<TypeLOVDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (TypeLOVValueNode vNode in node.ChildNodes)
                {
                    if (vNode.HasValue)
                    {
                        TypeLOVDataContract? dcItem = vNode.Value;

                        if (dcItem.HasValue)
                        {
                            dcList.Items.Add(dcItem.Value);
                        }
                    }
                }

            }

            return dcList;
        }
        #endregion
        #region OpportunityDossierWorkspaceActions


        /// <summary>
        /// Builds opportunity dossier workspace action nodes. When the contract list is empty,
        /// `HasMoreChildNodes` on the returned node is left as it was, even if the contract list's
        /// flag is set.
        /// </summary>
        public static NodeBase<OpportunityDossierWorkspaceActionsValueNode> Transform(NodeBase<OpportunityDossierWorkspaceActionsValueNode> list, CustomListDataContract<OpportunityDossierWorkspaceActionsDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<OpportunityDossierWorkspaceActionsValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<OpportunityDossierWorkspaceActionsValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (OpportunityDossierWorkspaceActionsDataContract dcItem in enumDcList.Items)
                {
                    list.AddChildNode(new OpportunityDossierWorkspaceActionsValueNode(dcItem));
                }
            }

            return list;
        }
        /// <summary>
        /// Flattens opportunity dossier workspace action nodes into a new list, skipping children
        /// without a value.
        /// </summary>
        public static CustomListDataContract<OpportunityDossierWorkspaceActionsDataContract> Transform(NodeBase<OpportunityDossierWorkspaceActionsValueNode> node)
        {
            CustomListDataContract<OpportunityDossierWorkspaceActionsDataContract> dcList = new CustomListDataContract<OpportunityDossierWorkspaceActionsDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<OpportunityDossierWorkspaceActionsDataContract>();
                dcList.Items = new CustomList<OpportunityDossierWorkspaceActionsDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (OpportunityDossierWorkspaceActionsValueNode vNode in node.ChildNodes)
                {
                    if (vNode.HasValue)
                    {
                        OpportunityDossierWorkspaceActionsDataContract? dcItem = vNode.Value;

                        if (dcItem.HasValue)
                        {
                            dcList.Items.Add(dcItem.Value);
                        }
                    }
                }

            }

            return dcList;
        }
        #endregion
        #region SubmissionType


        /// <summary>
        /// Only the list-to-node direction is defined for submission types in this file, so there
        /// is no overload here that turns these nodes back into a contract list.
        /// </summary>
        public static NodeBase<SubmissionTypeValueNode> Transform(NodeBase<SubmissionTypeValueNode> list, CustomListDataContract<SubmissionTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SubmissionTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // As in the other regions, a non-empty contract list discards the incoming `list`.
                // The node returned below is either this new one or the original or null-replaced
                // one.
                list = new NodeBase<SubmissionTypeValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (SubmissionTypeDataContract dcItem in enumDcList.Items)
                {
                    list.AddChildNode(new SubmissionTypeValueNode(dcItem));
                }
            }

            return list;
        }
        #endregion
    }
}
