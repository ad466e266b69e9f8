/*
 * Converts between paged list contracts of enumeration values and tree roots whose child nodes
 * each wrap one such value, with one region per enumeration type. Each region pairs Transform
 * overloads chosen by argument types: the two-argument form builds a root from a list contract,
 * and the one-argument form flattens a root's children back into a list contract. Both directions
 * keep item order and copy the "more items exist" flag across, so paging state survives a round
 * trip. Neither direction returns null. ItemTypeEnum has only the tree-to-list form and OriginMvc
 * only the list-to-tree form.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {

        #region ItemTypeEnum adapter

        /// <summary>
        /// Flattens a root's direct children into a list contract. Example: a root with four
        /// children, one of which reports no value, gives three items in child order, and
        /// HasMoreEntities is taken from the root's HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<ItemTypeEnumDataContract> Transform(NodeBase<ItemTypeEnumValueNode> node)
        {
            // This result is returned as is for a null root or one with no children, so neither
            // Items nor HasMoreEntities is assigned on that path.
            CustomListDataContract<ItemTypeEnumDataContract> result = new CustomListDataContract<ItemTypeEnumDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // The non-empty path replaces the default with another new contract, and only this
                // one gets Items and the paging flag set.
                result = new CustomListDataContract<ItemTypeEnumDataContract>();
                // Items is given a new list here so the Add calls below always have a target, even
                // if every child is later skipped.
                result.Items = new CustomList<ItemTypeEnumDataContract>();
                // The paging flag is copied even when all children are skipped, so an empty Items
                // can still report that more entities exist.
                result.HasMoreEntities = node.HasMoreChildNodes;

                // Only direct children are visited; nodes deeper in the tree are not flattened
                // into the result.
                foreach (ItemTypeEnumValueNode childNode in node.ChildNodes)
                {
                    // Children without a value are dropped, so Items can end up shorter than
                    // ChildNodesCount.
                    if (childNode.HasValue)
                    {
                        ItemTypeEnumDataContract? treeItem = childNode.Value;
                        // A second guard: an item is added only when the node reports a value and
                        // that value is also non-null.
                        if (treeItem != null)
                        {
                            // The stored item is the Value member of the node's value, read only
                            // after both checks above have passed.
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion ItemTypeEnum adapter

        #region DocumentFormat adapter

        /// <summary>
        /// Builds a root from a list contract. The passed root is not filled in: a contract with at
        /// least one item always yields a new root, so any children already under the passed root
        /// are not kept. Example: three formats with HasMoreEntities true give a new root with
        /// three children in list order and HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<DocumentFormatValueNode> Transform(NodeBase<DocumentFormatValueNode> list, CustomListDataContract<DocumentFormatDataContract> enumDcList)
        {
            // A null root is replaced first so that a null or empty contract still returns a
            // usable empty root and never null.
            if (list == null)
            {
                list = new NodeBase<DocumentFormatValueNode>();
            }
            // With a null or empty contract the method returns the passed root unchanged, with its
            // existing children and flag.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new root is created instead of clearing the old one, so the caller must use
                // the return value; the passed object is not changed.
                list = new NodeBase<DocumentFormatValueNode>();
                // HasMoreChildNodes is set from the contract, not derived from the number of
                // children added below.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // The loop runs over Items while the guard above checked Count.
                foreach (DocumentFormatDataContract enumDc in enumDcList.Items)
                {
                    // Each item becomes exactly one child in list order; duplicates are kept and
                    // nothing is filtered, unlike the reverse direction, which skips valueless
                    // children.
                    list.AddChildNode(new DocumentFormatValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reverse of the overload above: a root built from N items gives back N items in the same
        /// order with the same paging flag, as long as every child holds a value.
        /// </summary>
        public static CustomListDataContract<DocumentFormatDataContract> Transform(NodeBase<DocumentFormatValueNode> node)
        {
            CustomListDataContract<DocumentFormatDataContract> result = new CustomListDataContract<DocumentFormatDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // As in every tree-to-list form here, only this second contract gets Items and
                // HasMoreEntities; a null or childless root returns the default one from the line
                // above.
                result = new CustomListDataContract<DocumentFormatDataContract>();
                result.Items = new CustomList<DocumentFormatDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentFormatValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are skipped here, so they are not carried back into the
                    // list.
                    if (childNode.HasValue)
                    {
                        DocumentFormatDataContract? treeItem = childNode.Value;
                        if (treeItem != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion DocumentFormat adapter

        #region ContractDocumentType adapter

        /// <summary>
        /// Same list-to-tree rule for contract document types: a non-empty contract discards the
        /// passed root and returns a new one, and an empty or null contract returns the passed
        /// root, or a new empty one when it was null.
        /// </summary>
        public static NodeBase<ContractDocumentTypeValueNode> Transform(NodeBase<ContractDocumentTypeValueNode> list, CustomListDataContract<ContractDocumentTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractDocumentTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Children under a passed-in root are lost at this point; callers that want to
                // keep them must merge them themselves.
                list = new NodeBase<ContractDocumentTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ContractDocumentTypeDataContract enumDc in enumDcList.Items)
                {
                    // One child per item, with no null or duplicate check.
                    list.AddChildNode(new ContractDocumentTypeValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Flattens contract document type children; a null or childless root gives a contract on
        /// which Items is not assigned by this method.
        /// </summary>
        public static CustomListDataContract<ContractDocumentTypeDataContract> Transform(NodeBase<ContractDocumentTypeValueNode> node)
        {
            CustomListDataContract<ContractDocumentTypeDataContract> result = new CustomListDataContract<ContractDocumentTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractDocumentTypeDataContract>();
                result.Items = new CustomList<ContractDocumentTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDocumentTypeValueNode childNode in node.ChildNodes)
                {
                    // Children without a value are left out of the result.
                    if (childNode.HasValue)
                    {
                        ContractDocumentTypeDataContract? treeItem = childNode.Value;
                        if (treeItem != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion ContractDocumentType adapter

        #region ContractExecutionType adapter

        /// <summary>
        /// List-to-tree for contract execution types, following the same replace-the-root rule when
        /// the contract holds at least one item.
        /// </summary>
        public static NodeBase<ContractExecutionTypeValueNode> Transform(NodeBase<ContractExecutionTypeValueNode> list, CustomListDataContract<ContractExecutionTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractExecutionTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractExecutionTypeValueNode>();
                // Copies the paging flag from the contract onto the new root.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ContractExecutionTypeDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractExecutionTypeValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Tree-to-list for contract execution types; the result keeps child order, and children
        /// without a value are skipped.
        /// </summary>
        public static CustomListDataContract<ContractExecutionTypeDataContract> Transform(NodeBase<ContractExecutionTypeValueNode> node)
        {
            CustomListDataContract<ContractExecutionTypeDataContract> result = new CustomListDataContract<ContractExecutionTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractExecutionTypeDataContract>();
                result.Items = new CustomList<ContractExecutionTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractExecutionTypeValueNode childNode in node.ChildNodes)
                {
                    // Only children reporting a value reach the null check and the Add below.
                    if (childNode.HasValue)
                    {
                        ContractExecutionTypeDataContract? treeItem = childNode.Value;
                        if (treeItem != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion ContractExecutionType adapter

        #region FolderType adapter

        /// <summary>
        /// List-to-tree for folder types; an empty or null contract leaves the passed root
        /// untouched.
        /// </summary>
        public static NodeBase<FolderTypeValueNode> Transform(NodeBase<FolderTypeValueNode> list, CustomListDataContract<FolderTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<FolderTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // New root for a non-empty contract, so earlier children of the argument are not
                // kept.
                list = new NodeBase<FolderTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (FolderTypeDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new FolderTypeValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Tree-to-list for folder types, copying HasMoreChildNodes into HasMoreEntities only when
        /// the root has children.
        /// </summary>
        public static CustomListDataContract<FolderTypeDataContract> Transform(NodeBase<FolderTypeValueNode> node)
        {
            CustomListDataContract<FolderTypeDataContract> result = new CustomListDataContract<FolderTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<FolderTypeDataContract>();
                result.Items = new CustomList<FolderTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FolderTypeValueNode childNode in node.ChildNodes)
                {
                    // Valueless folder type nodes are dropped.
                    if (childNode.HasValue)
                    {
                        FolderTypeDataContract? treeItem = childNode.Value;
                        if (treeItem != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion FolderType adapter

        #region EvaluationFormulaType adapter

        /// <summary>
        /// List-to-tree for evaluation formula types; the node and contract types use the plural
        /// Types name while the region label does not.
        /// </summary>
        public static NodeBase<EvaluationFormulaTypesValueNode> Transform(NodeBase<EvaluationFormulaTypesValueNode> list, CustomListDataContract<EvaluationFormulaTypesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<EvaluationFormulaTypesValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<EvaluationFormulaTypesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (EvaluationFormulaTypesDataContract enumDc in enumDcList.Items)
                {
                    // Each contract item is wrapped in its own value node, in list order.
                    list.AddChildNode(new EvaluationFormulaTypesValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Tree-to-list for evaluation formula types, with the same skip rule for children without
        /// a value.
        /// </summary>
        public static CustomListDataContract<EvaluationFormulaTypesDataContract> Transform(NodeBase<EvaluationFormulaTypesValueNode> node)
        {
            CustomListDataContract<EvaluationFormulaTypesDataContract> result = new CustomListDataContract<EvaluationFormulaTypesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<EvaluationFormulaTypesDataContract>();
                result.Items = new CustomList<EvaluationFormulaTypesDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (EvaluationFormulaTypesValueNode childNode in node.ChildNodes)
                {
                    // Skipped children shorten Items, while the copied flag stays as the root
                    // reported it.
                    if (childNode.HasValue)
                    {
                        EvaluationFormulaTypesDataContract? treeItem = childNode.Value;
                        if (treeItem != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion EvaluationFormulaType adapter

        #region AdministrativeModes adapter

        /// <summary>
        /// List-to-tree for administrative modes, with the same null handling and root replacement
        /// as the other list-to-tree forms.
        /// </summary>
        public static NodeBase<AdministrativeModesValueNode> Transform(NodeBase<AdministrativeModesValueNode> list, CustomListDataContract<AdministrativeModesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AdministrativeModesValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AdministrativeModesValueNode>();
                // The paging flag is set before children are added, so it does not depend on the
                // item count.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AdministrativeModesDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new AdministrativeModesValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Tree-to-list for administrative modes; for a null root the default contract from the
        /// next line is returned.
        /// </summary>
        public static CustomListDataContract<AdministrativeModesDataContract> Transform(NodeBase<AdministrativeModesValueNode> node)
        {
            CustomListDataContract<AdministrativeModesDataContract> result = new CustomListDataContract<AdministrativeModesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AdministrativeModesDataContract>();
                result.Items = new CustomList<AdministrativeModesDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (AdministrativeModesValueNode childNode in node.ChildNodes)
                {
                    // Only children that hold a value are considered.
                    if (childNode.HasValue)
                    {
                        AdministrativeModesDataContract? treeItem = childNode.Value;
                        if (treeItem != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion AdministrativeModes adapter

        #region ProcurementContractState adapter

        /// <summary>
        /// List-to-tree for procurement contract states, following the replace-on-non-empty rule.
        /// </summary>
        public static NodeBase<ProcurementContractStateValueNode> Transform(NodeBase<ProcurementContractStateValueNode> list, CustomListDataContract<ProcurementContractStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ProcurementContractStateValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ProcurementContractStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ProcurementContractStateDataContract enumDc in enumDcList.Items)
                {
                    // Duplicated states in the contract produce duplicated children.
                    list.AddChildNode(new ProcurementContractStateValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Tree-to-list for procurement contract states, in child order.
        /// </summary>
        public static CustomListDataContract<ProcurementContractStateDataContract> Transform(NodeBase<ProcurementContractStateValueNode> node)
        {
            CustomListDataContract<ProcurementContractStateDataContract> result = new CustomListDataContract<ProcurementContractStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ProcurementContractStateDataContract>();
                result.Items = new CustomList<ProcurementContractStateDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ProcurementContractStateValueNode childNode in node.ChildNodes)
                {
                    // Children without a value are omitted from the result.
                    if (childNode.HasValue)
                    {
                        ProcurementContractStateDataContract? treeItem = childNode.Value;
                        if (treeItem != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion ProcurementContractState adapter

        #region ContractDetailModificationDetailFieldType adapter

        /// <summary>
        /// List-to-tree for contract detail modification field types; the passed root is kept only
        /// when the contract is null or empty.
        /// </summary>
        public static NodeBase<ContractDetailModificationDetailFieldTypeValueNode> Transform(NodeBase<ContractDetailModificationDetailFieldTypeValueNode> list, CustomListDataContract<ContractDetailModificationDetailFieldTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractDetailModificationDetailFieldTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractDetailModificationDetailFieldTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ContractDetailModificationDetailFieldTypeDataContract enumDc in enumDcList.Items)
                {
                    // One value node per field type item, in list order.
                    list.AddChildNode(new ContractDetailModificationDetailFieldTypeValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Tree-to-list for contract detail modification field types, copying the root's paging
        /// flag on the non-empty path.
        /// </summary>
        public static CustomListDataContract<ContractDetailModificationDetailFieldTypeDataContract> Transform(NodeBase<ContractDetailModificationDetailFieldTypeValueNode> node)
        {
            CustomListDataContract<ContractDetailModificationDetailFieldTypeDataContract> result = new CustomListDataContract<ContractDetailModificationDetailFieldTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractDetailModificationDetailFieldTypeDataContract>();
                result.Items = new CustomList<ContractDetailModificationDetailFieldTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailModificationDetailFieldTypeValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are skipped, so the result can hold fewer items than the
                    // root has children.
                    if (childNode.HasValue)
                    {
                        ContractDetailModificationDetailFieldTypeDataContract? treeItem = childNode.Value;
                        if (treeItem != null)
                        {
                            result.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion ContractDetailModificationDetailFieldType adapter
        #region OriginMvc adapter

        /// <summary>
        /// List-to-tree for OriginMvc values; this region has no tree-to-list overload, so a root
        /// built here has no converter back to a list in this class.
        /// </summary>
        public static NodeBase<OriginMvcValueNode> Transform(NodeBase<OriginMvcValueNode> list, CustomListDataContract<OriginMvcDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<OriginMvcValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty contract gives a new root, and children of the passed root are not
                // carried over.
                list = new NodeBase<OriginMvcValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (OriginMvcDataContract enumDc in enumDcList.Items)
                {
                    // Each OriginMvc item becomes one child, in list order and without filtering.
                    list.AddChildNode(new OriginMvcValueNode(enumDc));
                }
            }
            // The returned root is never null: either the passed root, a new empty root, or the
            // newly built one.
            return list;
        }
        #endregion OriginMvc adapter

    }
}
