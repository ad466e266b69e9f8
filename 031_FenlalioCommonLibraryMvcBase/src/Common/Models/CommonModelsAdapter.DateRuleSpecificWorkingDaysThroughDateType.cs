using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// A static class with methods for common tranformations between Data Contract Lists and MVC model Node structures.
	/// </summary>
	public static partial class CommonModelsAdapter
	{

        #region SimpleQuestionnaireScopeValueNode

        /// <summary>
        /// Transforms a Node containing SimpleQuestionnaireScopeValueNode-s into a CustomListDataContract<SimpleQuestionnaireScopeDataContract>.
        /// </summary>
        /// <param name="node">The Node<SimpleQuestionnaireScopeValueNode> to transform. If node is null, an empty CustomList will be created and returned; if the node is not null, but contains no nodes or if any of the nodes' values are null, these will be ignored.</param>
        /// <returns>CustomListDataContract<SimpleQuestionnaireScopeDataContract> containing transformed nodes' values or an empty list, if nothing is provided.</returns>
        public static CustomListDataContract<SimpleQuestionnaireScopeDataContract> Transform(NodeBase<SimpleQuestionnaireScopeValueNode> node)
        {
            CustomListDataContract<SimpleQuestionnaireScopeDataContract> list = new CustomListDataContract<SimpleQuestionnaireScopeDataContract>();
            // A null node and a node with zero children are handled the same way: an empty
            // contract list comes back and HasMoreEntities is never set from the node.
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<SimpleQuestionnaireScopeDataContract>();
                // Items is assigned only on this path. When the node is null or has no children,
                // the returned list keeps whatever its constructor gives Items.
                list.Items = new CustomList<SimpleQuestionnaireScopeDataContract>();
                // The paging flag is copied as is, even when some child nodes are skipped below.
                // Callers can still tell that more records exist beyond this page.
                list.HasMoreEntities = node.HasMoreChildNodes;
                // Each node is checked twice: HasValue on the node, then a null test on the
                // nullable contract it holds. Only entries that pass both are unwrapped and added,
                // so skipped nodes shorten the list. Three child nodes with one empty give two
                // items, and order follows ChildNodes.
                foreach (SimpleQuestionnaireScopeValueNode n in node.ChildNodes) if (n.HasValue) { SimpleQuestionnaireScopeDataContract? dc = n.Value; if (dc != null) list.Items.Add(n.Value.Value); }
            }
            return list;
        }

        #endregion SimpleQuestionnaireScopeValueNode

        #region DateRuleSpecificWorkingDays

        /// <summary>
        /// Transforms a CustomListDataContract<DateRuleSpecificWorkingDaysDataContract> into a Node containing DateRuleSpecificWorkingDaysValueNode-s.
        /// </summary>
        /// <param name="list">The target NodeBase<DateRuleSpecificWorkingDaysValueNode> returned when there is nothing to transform, or null, if you'd like to create a new one.</param>
        /// <param name="enumDcList">The data contracts list to transform. If null or empty, nothing is transformed.</param>
        /// <returns>Returns a new NodeBase<DateRuleSpecificWorkingDaysValueNode> holding the transformed items, or the provided target (a newly created one, if the target was not specified) when there is nothing to transform.</returns>
        public static NodeBase<DateRuleSpecificWorkingDaysValueNode> Transform(NodeBase<DateRuleSpecificWorkingDaysValueNode> list, CustomListDataContract<DateRuleSpecificWorkingDaysDataContract> enumDcList)
        {
            // A null target is replaced first, so the method never returns null.
            if (list == null) list = new NodeBase<DateRuleSpecificWorkingDaysValueNode>();
            // The provided or created target is returned only when there is nothing to transform.
            // Count is the guard, but Items is what gets enumerated, so both must describe the
            // same entries.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When there are items, a fresh node is built and the target passed in is left
                // untouched. Callers must use the return value, not the argument, to see the
                // result.
                list = new NodeBase<DateRuleSpecificWorkingDaysValueNode>();
                // This keeps the paging state of the service list, so a page of 20 with more
                // records available still reports more child nodes.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Each contract becomes one child node in list order. Nothing is filtered here,
                // unlike the node-to-list direction.
                foreach (DateRuleSpecificWorkingDaysDataContract dc in enumDcList.Items) list.AddChildNode(new DateRuleSpecificWorkingDaysValueNode(dc));
            }
            return list;
        }

        /// <summary>
        /// Transforms a Node containing DateRuleSpecificWorkingDaysValueNode-s into a CustomListDataContract<DateRuleSpecificWorkingDaysDataContract>.
        /// </summary>
        /// <param name="node">The Node<DateRuleSpecificWorkingDaysValueNode> to transform. If node is null, an empty CustomList will be created and returned; if the node is not null, but contains no nodes or if any of the nodes' values are null, these will be ignored.</param>
        /// <returns>CustomListDataContract<DateRuleSpecificWorkingDaysDataContract> containing transformed nodes' values or an empty list, if nothing is provided.</returns>
        public static CustomListDataContract<DateRuleSpecificWorkingDaysDataContract> Transform(NodeBase<DateRuleSpecificWorkingDaysValueNode> node)
        {
            CustomListDataContract<DateRuleSpecificWorkingDaysDataContract> list = new CustomListDataContract<DateRuleSpecificWorkingDaysDataContract>();
            // A null or childless node yields an empty list with no paging flag set.
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<DateRuleSpecificWorkingDaysDataContract>();
                list.Items = new CustomList<DateRuleSpecificWorkingDaysDataContract>();
                // The flag comes from the node, not from the number of items actually added.
                list.HasMoreEntities = node.HasMoreChildNodes;
                // Same double check as the other node-to-list methods. A node without a value, or
                // one whose nullable contract is empty, is dropped, and later entries keep their
                // relative order.
                foreach (DateRuleSpecificWorkingDaysValueNode n in node.ChildNodes) if (n.HasValue) { DateRuleSpecificWorkingDaysDataContract? dc = n.Value; if (dc != null) list.Items.Add(n.Value.Value); }
            }
            return list;
        }

        #endregion DateRuleSpecificWorkingDays
        #region BudgetOriginLOVValueNode

        /// <summary>
        /// Transforms a Node containing BudgetOriginLOVValueNode-s into a CustomListDataContract<BudgetOriginLOVDataContract>.
        /// </summary>
        /// <param name="node">The Node<BudgetOriginLOVValueNode> to transform. If node is null, an empty CustomList will be created and returned; if the node is not null, but contains no nodes or if any of the nodes' values are null, these will be ignored.</param>
        /// <returns>CustomListDataContract<BudgetOriginLOVDataContract> containing transformed nodes' values or an empty list, if nothing is provided.</returns>
        public static CustomListDataContract<BudgetOriginLOVDataContract> Transform(NodeBase<BudgetOriginLOVValueNode> node)
        {
            CustomListDataContract<BudgetOriginLOVDataContract> list = new CustomListDataContract<BudgetOriginLOVDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<BudgetOriginLOVDataContract>();
                list.Items = new CustomList<BudgetOriginLOVDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // Nodes without a value or with an empty nullable contract are skipped. The rest
                // are unwrapped into Items in child order.
                foreach (BudgetOriginLOVValueNode n in node.ChildNodes) if (n.HasValue) { BudgetOriginLOVDataContract? dc = n.Value; if (dc != null) list.Items.Add(n.Value.Value); }
            }
            return list;
        }

        /// <summary>
        /// Transforms a CustomListDataContract<BudgetOriginLOVDataContract> into a Node containing BudgetOriginLOVValueNode-s.
        /// </summary>
        /// <param name="list">The target NodeBase<BudgetOriginLOVValueNode> returned when there is nothing to transform, or null, if you'd like to create a new one.</param>
        /// <param name="enumDcList">The data contracts list to transform. If null or empty, nothing is transformed.</param>
        /// <returns>Returns a new NodeBase<BudgetOriginLOVValueNode> holding the transformed items, or the provided target (a newly created one, if the target was not specified) when there is nothing to transform.</returns>
        public static NodeBase<BudgetOriginLOVValueNode> Transform(NodeBase<BudgetOriginLOVValueNode> list, CustomListDataContract<BudgetOriginLOVDataContract> enumDcList)
        {
            // Ensures a non-null result when nothing is transformed.
            if (list == null) list = new NodeBase<BudgetOriginLOVValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty source always produces a new node. The target argument is returned
                // only on the empty path.
                list = new NodeBase<BudgetOriginLOVValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // One child node per contract, in list order.
                foreach (BudgetOriginLOVDataContract dc in enumDcList.Items) list.AddChildNode(new BudgetOriginLOVValueNode(dc));
            }
            return list;
        }

        #endregion BudgetOriginLOVValueNode
        #region BubblePositionValueNode

        /// <summary>
        /// Transforms a Node containing BubblePositionValueNode-s into a CustomListDataContract<BubblePositionDataContract>.
        /// </summary>
        /// <param name="node">The Node<BubblePositionValueNode> to transform. If node is null, an empty CustomList will be created and returned; if the node is not null, but contains no nodes or if any of the nodes' values are null, these will be ignored.</param>
        /// <returns>CustomListDataContract<BubblePositionDataContract> containing transformed nodes' values or an empty list, if nothing is provided.</returns>
        public static CustomListDataContract<BubblePositionDataContract> Transform(NodeBase<BubblePositionValueNode> node)
        {
            CustomListDataContract<BubblePositionDataContract> list = new CustomListDataContract<BubblePositionDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<BubblePositionDataContract>();
                list.Items = new CustomList<BubblePositionDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // Only nodes whose value is present and non-null reach Items. Five children with
                // two empty values give three items.
                foreach (BubblePositionValueNode n in node.ChildNodes) if (n.HasValue) { BubblePositionDataContract? dc = n.Value; if (dc != null) list.Items.Add(n.Value.Value); }
            }
            return list;
        }

        /// <summary>
        /// Transforms a CustomListDataContract<BubblePositionDataContract> into a Node containing BubblePositionValueNode-s.
        /// </summary>
        /// <param name="list">The target NodeBase<BubblePositionValueNode> returned when there is nothing to transform, or null, if you'd like to create a new one.</param>
        /// <param name="enumDcList">The data contracts list to transform. If null or empty, nothing is transformed.</param>
        /// <returns>Returns a new NodeBase<BubblePositionValueNode> holding the transformed items, or the provided target (a newly created one, if the target was not specified) when there is nothing to transform.</returns>
        public static NodeBase<BubblePositionValueNode> Transform(NodeBase<BubblePositionValueNode> list, CustomListDataContract<BubblePositionDataContract> enumDcList)
        {
            // A null target becomes a new empty node, so callers always get a node back.
            if (list == null) list = new NodeBase<BubblePositionValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The target passed in is replaced here, so its existing children are not carried
                // into the result.
                list = new NodeBase<BubblePositionValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (BubblePositionDataContract dc in enumDcList.Items) list.AddChildNode(new BubblePositionValueNode(dc));
            }
            return list;
        }

        #endregion BubblePositionValueNode

        #region NeedsExcelOptionsLOVValueNode

        /// <summary>
        /// Transforms a Node containing NeedsExcelOptionsLOVValueNode-s into a CustomListDataContract<NeedsExcelOptionsLOVDataContract>.
        /// </summary>
        /// <param name="node">The Node<NeedsExcelOptionsLOVValueNode> to transform. If node is null, an empty CustomList will be created and returned; if the node is not null, but contains no nodes or if any of the nodes' values are null, these will be ignored.</param>
        /// <returns>CustomListDataContract<NeedsExcelOptionsLOVDataContract> containing transformed nodes' values or an empty list, if nothing is provided.</returns>
        public static CustomListDataContract<NeedsExcelOptionsLOVDataContract> Transform(NodeBase<NeedsExcelOptionsLOVValueNode> node)
        {
            CustomListDataContract<NeedsExcelOptionsLOVDataContract> list = new CustomListDataContract<NeedsExcelOptionsLOVDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<NeedsExcelOptionsLOVDataContract>();
                list.Items = new CustomList<NeedsExcelOptionsLOVDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // Values are unwrapped from their nullable form only after both presence checks
                // pass. Empty entries are dropped without error.
                foreach (NeedsExcelOptionsLOVValueNode n in node.ChildNodes) if (n.HasValue) { NeedsExcelOptionsLOVDataContract? dc = n.Value; if (dc != null) list.Items.Add(n.Value.Value); }
            }
            return list;
        }

        /// <summary>
        /// Transforms a CustomListDataContract<NeedsExcelOptionsLOVDataContract> into a Node containing NeedsExcelOptionsLOVValueNode-s.
        /// </summary>
        /// <param name="list">The target NodeBase<NeedsExcelOptionsLOVValueNode> returned when there is nothing to transform, or null, if you'd like to create a new one.</param>
        /// <param name="enumDcList">The data contracts list to transform. If null or empty, nothing is transformed.</param>
        /// <returns>Returns a new NodeBase<NeedsExcelOptionsLOVValueNode> holding the transformed items, or the provided target (a newly created one, if the target was not specified) when there is nothing to transform.</returns>
        public static NodeBase<NeedsExcelOptionsLOVValueNode> Transform(NodeBase<NeedsExcelOptionsLOVValueNode> list, CustomListDataContract<NeedsExcelOptionsLOVDataContract> enumDcList)
        {
            // Guarantees a non-null return for null or empty input.
            if (list == null) list = new NodeBase<NeedsExcelOptionsLOVValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // From here the result is a new node independent of the target argument.
                list = new NodeBase<NeedsExcelOptionsLOVValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (NeedsExcelOptionsLOVDataContract dc in enumDcList.Items) list.AddChildNode(new NeedsExcelOptionsLOVValueNode(dc));
            }
            return list;
        }

        #endregion NeedsExcelOptionsLOVValueNode

        #region UserRegisterSecurityQuestionValueNode

        /// <summary>
        /// Transforms a Node containing UserRegisterSecurityQuestionValueNode-s into a CustomListDataContract<UserRegisterSecurityQuestionDataContract>.
        /// </summary>
        /// <param name="node">The Node<UserRegisterSecurityQuestionValueNode> to transform. If node is null, an empty CustomList will be created and returned; if the node is not null, but contains no nodes or if any of the nodes' values are null, these will be ignored.</param>
        /// <returns>CustomListDataContract<UserRegisterSecurityQuestionDataContract> containing transformed nodes' values or an empty list, if nothing is provided.</returns>
        public static CustomListDataContract<UserRegisterSecurityQuestionDataContract> Transform(NodeBase<UserRegisterSecurityQuestionValueNode> node)
        {
            CustomListDataContract<UserRegisterSecurityQuestionDataContract> list = new CustomListDataContract<UserRegisterSecurityQuestionDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<UserRegisterSecurityQuestionDataContract>();
                list.Items = new CustomList<UserRegisterSecurityQuestionDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // Skips nodes that hold no question value. The remaining ones are added in the
                // order the node lists them.
                foreach (UserRegisterSecurityQuestionValueNode n in node.ChildNodes) if (n.HasValue) { UserRegisterSecurityQuestionDataContract? dc = n.Value; if (dc != null) list.Items.Add(n.Value.Value); }
            }
            return list;
        }

        /// <summary>
        /// Transforms a CustomListDataContract<UserRegisterSecurityQuestionDataContract> into a Node containing UserRegisterSecurityQuestionValueNode-s.
        /// </summary>
        /// <param name="list">The target NodeBase<UserRegisterSecurityQuestionValueNode> returned when there is nothing to transform, or null, if you'd like to create a new one.</param>
        /// <param name="enumDcList">The data contracts list to transform. If null or empty, nothing is transformed.</param>
        /// <returns>Returns a new NodeBase<UserRegisterSecurityQuestionValueNode> holding the transformed items, or the provided target (a newly created one, if the target was not specified) when there is nothing to transform.</returns>
        public static NodeBase<UserRegisterSecurityQuestionValueNode> Transform(NodeBase<UserRegisterSecurityQuestionValueNode> list, CustomListDataContract<UserRegisterSecurityQuestionDataContract> enumDcList)
        {
            // A null target is replaced, so the empty path still returns a usable node.
            if (list == null) list = new NodeBase<UserRegisterSecurityQuestionValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // With items present, the returned node is always new, whatever target was given.
                list = new NodeBase<UserRegisterSecurityQuestionValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (UserRegisterSecurityQuestionDataContract dc in enumDcList.Items) list.AddChildNode(new UserRegisterSecurityQuestionValueNode(dc));
            }
            return list;
        }

        #endregion UserRegisterSecurityQuestionValueNode

        #region ServiceEnumValueNode

        /// <summary>
        /// Transforms a Node containing ServiceEnumValueNode-s into a CustomListDataContract<ServiceEnumDataContract>.
        /// </summary>
        /// <param name="node">The Node<ServiceEnumValueNode> to transform. If node is null, an empty CustomList will be created and returned; if the node is not null, but contains no nodes or if any of the nodes' values are null, these will be ignored.</param>
        /// <returns>CustomListDataContract<ServiceEnumDataContract> containing transformed nodes' values or an empty list, if nothing is provided.</returns>
        public static CustomListDataContract<ServiceEnumDataContract> Transform(NodeBase<ServiceEnumValueNode> node)
        {
            CustomListDataContract<ServiceEnumDataContract> list = new CustomListDataContract<ServiceEnumDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<ServiceEnumDataContract>();
                list.Items = new CustomList<ServiceEnumDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // The same two-step presence check as the other types. Only unwrapped, present
                // values are added.
                foreach (ServiceEnumValueNode n in node.ChildNodes) if (n.HasValue) { ServiceEnumDataContract? dc = n.Value; if (dc != null) list.Items.Add(n.Value.Value); }
            }
            return list;
        }

        /// <summary>
        /// Transforms a CustomListDataContract<ServiceEnumDataContract> into a Node containing ServiceEnumValueNode-s.
        /// </summary>
        /// <param name="list">The target NodeBase<ServiceEnumValueNode> returned when there is nothing to transform, or null, if you'd like to create a new one.</param>
        /// <param name="enumDcList">The data contracts list to transform. If null or empty, nothing is transformed.</param>
        /// <returns>Returns a new NodeBase<ServiceEnumValueNode> holding the transformed items, or the provided target (a newly created one, if the target was not specified) when there is nothing to transform.</returns>
        public static NodeBase<ServiceEnumValueNode> Transform(NodeBase<ServiceEnumValueNode> list, CustomListDataContract<ServiceEnumDataContract> enumDcList)
        {
            // Keeps the result non-null for null or empty input.
            if (list == null) list = new NodeBase<ServiceEnumValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The target argument is not reused once there is something to transform.
                list = new NodeBase<ServiceEnumValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ServiceEnumDataContract dc in enumDcList.Items) list.AddChildNode(new ServiceEnumValueNode(dc));
            }
            return list;
        }

        #endregion ServiceEnumValueNode

        #region OpportunityDossierWorkspaceFixedViewsValueNode

        /// <summary>
        /// Transforms a Node containing OpportunityDossierWorkspaceFixedViewsValueNode-s into a CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract>.
        /// </summary>
        /// <param name="node">The Node<OpportunityDossierWorkspaceFixedViewsValueNode> to transform. If node is null, an empty CustomList will be created and returned; if the node is not null, but contains no nodes or if any of the nodes' values are null, these will be ignored.</param>
        /// <returns>CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract> containing transformed nodes' values or an empty list, if nothing is provided.</returns>
        public static CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract> Transform(NodeBase<OpportunityDossierWorkspaceFixedViewsValueNode> node)
        {
            CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract> list = new CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract>();
                list.Items = new CustomList<OpportunityDossierWorkspaceFixedViewsDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // Nodes without a view value are ignored. HasMoreEntities still mirrors the node's
                // flag set above.
                foreach (OpportunityDossierWorkspaceFixedViewsValueNode n in node.ChildNodes) if (n.HasValue) { OpportunityDossierWorkspaceFixedViewsDataContract? dc = n.Value; if (dc != null) list.Items.Add(n.Value.Value); }
            }
            return list;
        }

        /// <summary>
        /// Transforms a CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract> into a Node containing OpportunityDossierWorkspaceFixedViewsValueNode-s.
        /// </summary>
        /// <param name="list">The target NodeBase<OpportunityDossierWorkspaceFixedViewsValueNode> returned when there is nothing to transform, or null, if you'd like to create a new one.</param>
        /// <param name="enumDcList">The data contracts list to transform. If null or empty, nothing is transformed.</param>
        /// <returns>Returns a new NodeBase<OpportunityDossierWorkspaceFixedViewsValueNode> holding the transformed items, or the provided target (a newly created one, if the target was not specified) when there is nothing to transform.</returns>
        public static NodeBase<OpportunityDossierWorkspaceFixedViewsValueNode> Transform(NodeBase<OpportunityDossierWorkspaceFixedViewsValueNode> list, CustomListDataContract<OpportunityDossierWorkspaceFixedViewsDataContract> enumDcList)
        {
            // A null target becomes a new node so the method never returns null.
            if (list == null) list = new NodeBase<OpportunityDossierWorkspaceFixedViewsValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Non-empty input always yields a new node carrying the source paging flag.
                list = new NodeBase<OpportunityDossierWorkspaceFixedViewsValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (OpportunityDossierWorkspaceFixedViewsDataContract dc in enumDcList.Items) list.AddChildNode(new OpportunityDossierWorkspaceFixedViewsValueNode(dc));
            }
            return list;
        }

        #endregion OpportunityDossierWorkspaceFixedViewsValueNode

        #region DateTypeValueNode

        /// <summary>
        /// Transforms a Node containing DateTypeValueNode-s into a CustomListDataContract<DateTypeDataContract>.
        /// </summary>
        /// <param name="node">The Node<DateTypeValueNode> to transform. If node is null, an empty CustomList will be created and returned; if the node is not null, but contains no nodes or if any of the nodes' values are null, these will be ignored.</param>
        /// <returns>CustomListDataContract<DateTypeDataContract> containing transformed nodes' values or an empty list, if nothing is provided.</returns>
        public static CustomListDataContract<DateTypeDataContract> Transform(NodeBase<DateTypeValueNode> node)
        {
            CustomListDataContract<DateTypeDataContract> list = new CustomListDataContract<DateTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<DateTypeDataContract>();
                list.Items = new CustomList<DateTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // Only present, non-null date type values are added, in child order.
                foreach (DateTypeValueNode n in node.ChildNodes) if (n.HasValue) { DateTypeDataContract? dc = n.Value; if (dc != null) list.Items.Add(n.Value.Value); }
            }
            return list;
        }

        /// <summary>
        /// Transforms a CustomListDataContract<DateTypeDataContract> into a Node containing DateTypeValueNode-s.
        /// </summary>
        /// <param name="list">The target NodeBase<DateTypeValueNode> returned when there is nothing to transform, or null, if you'd like to create a new one.</param>
        /// <param name="enumDcList">The data contracts list to transform. If null or empty, nothing is transformed.</param>
        /// <returns>Returns a new NodeBase<DateTypeValueNode> holding the transformed items, or the provided target (a newly created one, if the target was not specified) when there is nothing to transform.</returns>
        public static NodeBase<DateTypeValueNode> Transform(NodeBase<DateTypeValueNode> list, CustomListDataContract<DateTypeDataContract> enumDcList)
        {
            // Null target replaced so a node is always returned.
            if (list == null) list = new NodeBase<DateTypeValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The target argument is discarded once items exist, so the caller must take the
                // return value.
                list = new NodeBase<DateTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (DateTypeDataContract dc in enumDcList.Items) list.AddChildNode(new DateTypeValueNode(dc));
            }
            return list;
        }

        #endregion DateTypeValueNode

        #region CreditPackExpirationPeriodValueNode

        /// <summary>
        /// Transforms a CustomListDataContract<CreditPackExpirationPeriodDataContract> into a Node containing CreditPackExpirationPeriodValueNode-s.
        /// </summary>
        /// <param name="list">The target NodeBase<CreditPackExpirationPeriodValueNode> returned when there is nothing to transform, or null, if you'd like to create a new one.</param>
        /// <param name="enumDcList">The data contracts list to transform. If null or empty, nothing is transformed.</param>
        /// <returns>Returns a new NodeBase<CreditPackExpirationPeriodValueNode> holding the transformed items, or the provided target (a newly created one, if the target was not specified) when there is nothing to transform.</returns>
        public static NodeBase<CreditPackExpirationPeriodValueNode> Transform(NodeBase<CreditPackExpirationPeriodValueNode> list, CustomListDataContract<CreditPackExpirationPeriodDataContract> enumDcList)
        {
            // This type has only the list-to-node direction here. A null target is replaced by a
            // new node.
            if (list == null) list = new NodeBase<CreditPackExpirationPeriodValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is built whenever the source has entries, and the target is returned
                // only for null or empty input.
                list = new NodeBase<CreditPackExpirationPeriodValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Each expiration period contract becomes one child node, in source order, with no
                // filtering.
                foreach (CreditPackExpirationPeriodDataContract dc in enumDcList.Items) list.AddChildNode(new CreditPackExpirationPeriodValueNode(dc));
            }
            return list;
        }

        #endregion CreditPackExpirationPeriodValueNode
	}
}
