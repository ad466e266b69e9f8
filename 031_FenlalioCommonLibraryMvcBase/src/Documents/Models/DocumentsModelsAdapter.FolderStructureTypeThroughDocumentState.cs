/*
 * Converts between tree nodes of the MVC tree model and the paged list contracts of the service
 * layer, for several document-related value types such as folder structure types, search order
 * parameters, signature hash types and versions, upload types and document states. Each
 * two-argument Transform builds a NodeBase whose child nodes wrap the contract items one to one.
 * Each one-argument Transform reads a NodeBase back into a CustomListDataContract, keeping only
 * children that carry a value. The paging flag travels both ways: HasMoreEntities on the contract
 * becomes HasMoreChildNodes on the node, and the reverse. The methods are static and keep no
 * state, so they can be called in any order, and C# picks the overload from the node and contract
 * types passed.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using DataContracts = Fenlalio.CommonLibrary.Services.Contracts.Documents;

    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Reads the folder structure type children of a node into a contract list. A null node or
        /// one with no children yields an empty contract rather than null.
        /// </summary>
        public static CustomListDataContract<DataContracts.FolderStructureTypeDataContract> Transform(NodeBase<FolderStructureTypeValueNode> node)
        {
            // This default is what the caller gets when the guard below fails. Items is only
            // assigned inside the branch, so on that path it holds whatever the contract's own
            // constructor leaves there.
            CustomListDataContract<DataContracts.FolderStructureTypeDataContract> retValue = new CustomListDataContract<DataContracts.FolderStructureTypeDataContract>();

            if (null != node && node.ChildNodesCount > 0)
            {
                retValue = new CustomListDataContract<DataContracts.FolderStructureTypeDataContract>();
                // Items must exist before the loop adds to it.
                retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.FolderStructureTypeDataContract>();
                // Copying the paging flag keeps a partial page marked as partial after conversion.
                retValue.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FolderStructureTypeValueNode childNode in node.ChildNodes)
                {
                    // A child is copied only if the node's own HasValue flag is set and its
                    // nullable Value also holds a value; a child failing either check is skipped.
                    // For example, four children with one lacking a value give a contract of three
                    // items, with HasMoreEntities still copied from the node.
                    if (childNode.HasValue)
                    {
                        DataContracts.FolderStructureTypeDataContract? actualValue = childNode.Value;
                        // Value is a Nullable of the contract type, so these contracts are value
                        // types; childNode.Value.Value unwraps it once the check passes.
                        if (actualValue.HasValue)
                        {
                            retValue.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            // The result is always a contract object, never null.
            return retValue;
        }

        /// <summary>
        /// Builds a node of search order parameters from a contract list. A null list is replaced
        /// by an empty node. A non-empty contract replaces the node entirely, so children already
        /// on the passed node are not kept or merged. A null or empty contract returns the passed
        /// node unchanged.
        /// </summary>
        public static NodeBase<DocumentIndexedSearchOrderParamValueNode> Transform(NodeBase<DocumentIndexedSearchOrderParamValueNode> list, CustomListDataContract<DataContracts.DocumentIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DocumentIndexedSearchOrderParamValueNode>();
            }

            // Count is checked on the contract, while the loop below walks Items. An empty
            // contract leaves the node as it came in, including its HasMoreChildNodes.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in, or the one made just above, is dropped here; only this new
                // node carries the converted items.
                list = new NodeBase<DocumentIndexedSearchOrderParamValueNode>();
                // The contract's paging flag moves onto the node so the view still knows more
                // entries exist.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Each contract item becomes exactly one child node, so a contract of three items
                // with HasMoreEntities true gives a node with three children and HasMoreChildNodes
                // true.
                foreach (DataContracts.DocumentIndexedSearchOrderParamDataContract dataContractItem in enumDcList.Items)
                {
                    list.AddChildNode(new DocumentIndexedSearchOrderParamValueNode(dataContractItem));
                }
            }
            // The caller must use this return value, because the node argument is reassigned
            // rather than filled in place.
            return list;
        }

        /// <summary>
        /// Reverse of the previous method. It keeps only children whose value is present and copies
        /// HasMoreChildNodes back to HasMoreEntities, so a round trip over fully populated children
        /// returns the same items and flag.
        /// </summary>
        public static CustomListDataContract<DataContracts.DocumentIndexedSearchOrderParamDataContract> Transform(NodeBase<DocumentIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<DataContracts.DocumentIndexedSearchOrderParamDataContract> retValue = new CustomListDataContract<DataContracts.DocumentIndexedSearchOrderParamDataContract>();

            // Null or childless input skips the loop and returns the default contract from above.
            if (null != node && node.ChildNodesCount > 0)
            {
                retValue = new CustomListDataContract<DataContracts.DocumentIndexedSearchOrderParamDataContract>();
                retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.DocumentIndexedSearchOrderParamDataContract>();
                retValue.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentIndexedSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Both the node flag and the nullable value must hold, as in the folder
                    // structure conversion.
                    if (childNode.HasValue)
                    {
                        DataContracts.DocumentIndexedSearchOrderParamDataContract? actualValue = childNode.Value;
                        if (actualValue.HasValue)
                        {
                            retValue.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Builds the node of file migration search order parameters the same way: a null node
        /// becomes empty, and a non-empty contract replaces it with a fresh node of one child per
        /// item.
        /// </summary>
        public static NodeBase<FileSearchForMigrationOrderParamValueNode> Transform(NodeBase<FileSearchForMigrationOrderParamValueNode> list, CustomListDataContract<DataContracts.FileSearchForMigrationOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<FileSearchForMigrationOrderParamValueNode>();
            }

            // A null or empty contract returns the node as passed, or the new empty one if null
            // was passed.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<FileSearchForMigrationOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DataContracts.FileSearchForMigrationOrderParamDataContract dataContractItem in enumDcList.Items)
                {
                    list.AddChildNode(new FileSearchForMigrationOrderParamValueNode(dataContractItem));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads file migration search order parameters back into a contract. Childless or null
        /// input gives an empty contract, and valueless children are dropped.
        /// </summary>
        public static CustomListDataContract<DataContracts.FileSearchForMigrationOrderParamDataContract> Transform(NodeBase<FileSearchForMigrationOrderParamValueNode> node)
        {
            CustomListDataContract<DataContracts.FileSearchForMigrationOrderParamDataContract> retValue = new CustomListDataContract<DataContracts.FileSearchForMigrationOrderParamDataContract>();

            if (null != node && node.ChildNodesCount > 0)
            {
                retValue = new CustomListDataContract<DataContracts.FileSearchForMigrationOrderParamDataContract>();
                retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.FileSearchForMigrationOrderParamDataContract>();
                // The paging flag is copied before the loop and does not depend on how many
                // children get skipped.
                retValue.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FileSearchForMigrationOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        DataContracts.FileSearchForMigrationOrderParamDataContract? actualValue = childNode.Value;
                        if (actualValue.HasValue)
                        {
                            retValue.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Builds a node of document migration search order parameters. Existing children of the
        /// passed node are discarded when the contract has items.
        /// </summary>
        public static NodeBase<DocumentSearchForMigrationOrderParamValueNode> Transform(NodeBase<DocumentSearchForMigrationOrderParamValueNode> list, CustomListDataContract<DataContracts.DocumentSearchForMigrationOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DocumentSearchForMigrationOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replaces the incoming node rather than appending to it.
                list = new NodeBase<DocumentSearchForMigrationOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DataContracts.DocumentSearchForMigrationOrderParamDataContract dataContractItem in enumDcList.Items)
                {
                    list.AddChildNode(new DocumentSearchForMigrationOrderParamValueNode(dataContractItem));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads document migration search order parameters back. For example, two children that
        /// both carry values give a contract of two items.
        /// </summary>
        public static CustomListDataContract<DataContracts.DocumentSearchForMigrationOrderParamDataContract> Transform(NodeBase<DocumentSearchForMigrationOrderParamValueNode> node)
        {
            CustomListDataContract<DataContracts.DocumentSearchForMigrationOrderParamDataContract> retValue = new CustomListDataContract<DataContracts.DocumentSearchForMigrationOrderParamDataContract>();

            if (null != node && node.ChildNodesCount > 0)
            {
                retValue = new CustomListDataContract<DataContracts.DocumentSearchForMigrationOrderParamDataContract>();
                retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.DocumentSearchForMigrationOrderParamDataContract>();
                retValue.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentSearchForMigrationOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        DataContracts.DocumentSearchForMigrationOrderParamDataContract? actualValue = childNode.Value;
                        if (actualValue.HasValue)
                        {
                            retValue.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Builds a node of signature hash types from a contract, one child per item, with the
        /// paging flag carried over.
        /// </summary>
        public static NodeBase<SignatureHashTypeValueNode> Transform(NodeBase<SignatureHashTypeValueNode> list, CustomListDataContract<DataContracts.SignatureHashTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SignatureHashTypeValueNode>();
            }

            // The guard needs both a non-null contract and a positive Count; otherwise the
            // incoming or newly created empty node is returned.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SignatureHashTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DataContracts.SignatureHashTypeDataContract dataContractItem in enumDcList.Items)
                {
                    list.AddChildNode(new SignatureHashTypeValueNode(dataContractItem));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads signature hash types back into a contract, skipping children without a value.
        /// </summary>
        public static CustomListDataContract<DataContracts.SignatureHashTypeDataContract> Transform(NodeBase<SignatureHashTypeValueNode> node)
        {
            CustomListDataContract<DataContracts.SignatureHashTypeDataContract> retValue = new CustomListDataContract<DataContracts.SignatureHashTypeDataContract>();

            if (null != node && node.ChildNodesCount > 0)
            {
                retValue = new CustomListDataContract<DataContracts.SignatureHashTypeDataContract>();
                retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.SignatureHashTypeDataContract>();
                retValue.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SignatureHashTypeValueNode childNode in node.ChildNodes)
                {
                    // A child whose HasValue flag is false is skipped without its Value being
                    // read.
                    if (childNode.HasValue)
                    {
                        DataContracts.SignatureHashTypeDataContract? actualValue = childNode.Value;
                        if (actualValue.HasValue)
                        {
                            retValue.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Builds a node of file extension search order parameters, with the same replacement rule
        /// as the other two-argument overloads.
        /// </summary>
        public static NodeBase<FileExtensionSearchOrderParamValueNode> Transform(NodeBase<FileExtensionSearchOrderParamValueNode> list, CustomListDataContract<DataContracts.FileExtensionSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<FileExtensionSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<FileExtensionSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DataContracts.FileExtensionSearchOrderParamDataContract dataContractItem in enumDcList.Items)
                {
                    // Each item is wrapped through the value node's constructor that takes the
                    // contract value.
                    list.AddChildNode(new FileExtensionSearchOrderParamValueNode(dataContractItem));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads file extension search order parameters back into a contract. Null or childless
        /// input yields the default empty contract.
        /// </summary>
        public static CustomListDataContract<DataContracts.FileExtensionSearchOrderParamDataContract> Transform(NodeBase<FileExtensionSearchOrderParamValueNode> node)
        {
            CustomListDataContract<DataContracts.FileExtensionSearchOrderParamDataContract> retValue = new CustomListDataContract<DataContracts.FileExtensionSearchOrderParamDataContract>();

            if (null != node && node.ChildNodesCount > 0)
            {
                retValue = new CustomListDataContract<DataContracts.FileExtensionSearchOrderParamDataContract>();
                retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.FileExtensionSearchOrderParamDataContract>();
                retValue.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FileExtensionSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        DataContracts.FileExtensionSearchOrderParamDataContract? actualValue = childNode.Value;
                        if (actualValue.HasValue)
                        {
                            retValue.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Builds a node of document search order parameters. The passed node survives only when
        /// the contract is null or empty.
        /// </summary>
        public static NodeBase<DocumentSearchOrderParamValueNode> Transform(NodeBase<DocumentSearchOrderParamValueNode> list, CustomListDataContract<DataContracts.DocumentSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DocumentSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DocumentSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DataContracts.DocumentSearchOrderParamDataContract dataContractItem in enumDcList.Items)
                {
                    list.AddChildNode(new DocumentSearchOrderParamValueNode(dataContractItem));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads document search order parameters back. HasMoreEntities mirrors the node's
        /// HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<DataContracts.DocumentSearchOrderParamDataContract> Transform(NodeBase<DocumentSearchOrderParamValueNode> node)
        {
            CustomListDataContract<DataContracts.DocumentSearchOrderParamDataContract> retValue = new CustomListDataContract<DataContracts.DocumentSearchOrderParamDataContract>();

            if (null != node && node.ChildNodesCount > 0)
            {
                retValue = new CustomListDataContract<DataContracts.DocumentSearchOrderParamDataContract>();
                retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.DocumentSearchOrderParamDataContract>();
                retValue.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        DataContracts.DocumentSearchOrderParamDataContract? actualValue = childNode.Value;
                        // The nullable check guards the unwrap below; a value-less child is
                        // dropped.
                        if (actualValue.HasValue)
                        {
                            retValue.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Builds a node of signature versions, one child per contract item, carrying over the
        /// paging flag.
        /// </summary>
        public static NodeBase<SignatureVersionValueNode> Transform(NodeBase<SignatureVersionValueNode> list, CustomListDataContract<DataContracts.SignatureVersionDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SignatureVersionValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replaces rather than fills the incoming node.
                list = new NodeBase<SignatureVersionValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DataContracts.SignatureVersionDataContract dataContractItem in enumDcList.Items)
                {
                    list.AddChildNode(new SignatureVersionValueNode(dataContractItem));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads signature versions back into a contract, keeping only children that carry a value.
        /// </summary>
        public static CustomListDataContract<DataContracts.SignatureVersionDataContract> Transform(NodeBase<SignatureVersionValueNode> node)
        {
            CustomListDataContract<DataContracts.SignatureVersionDataContract> retValue = new CustomListDataContract<DataContracts.SignatureVersionDataContract>();

            if (null != node && node.ChildNodesCount > 0)
            {
                retValue = new CustomListDataContract<DataContracts.SignatureVersionDataContract>();
                retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.SignatureVersionDataContract>();
                retValue.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SignatureVersionValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        DataContracts.SignatureVersionDataContract? actualValue = childNode.Value;
                        if (actualValue.HasValue)
                        {
                            retValue.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Builds a node of external integration upload types with the same rules: null node
        /// becomes empty, and a non-empty contract gives a fresh node.
        /// </summary>
        public static NodeBase<DocumentUploadTypeExternalIntegrationValueNode> Transform(NodeBase<DocumentUploadTypeExternalIntegrationValueNode> list, CustomListDataContract<DataContracts.DocumentUploadTypeExternalIntegrationDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DocumentUploadTypeExternalIntegrationValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DocumentUploadTypeExternalIntegrationValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DataContracts.DocumentUploadTypeExternalIntegrationDataContract dataContractItem in enumDcList.Items)
                {
                    list.AddChildNode(new DocumentUploadTypeExternalIntegrationValueNode(dataContractItem));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads external integration upload types back. Null or childless input returns the
        /// default contract.
        /// </summary>
        public static CustomListDataContract<DataContracts.DocumentUploadTypeExternalIntegrationDataContract> Transform(NodeBase<DocumentUploadTypeExternalIntegrationValueNode> node)
        {
            CustomListDataContract<DataContracts.DocumentUploadTypeExternalIntegrationDataContract> retValue = new CustomListDataContract<DataContracts.DocumentUploadTypeExternalIntegrationDataContract>();

            if (null != node && node.ChildNodesCount > 0)
            {
                retValue = new CustomListDataContract<DataContracts.DocumentUploadTypeExternalIntegrationDataContract>();
                retValue.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.DocumentUploadTypeExternalIntegrationDataContract>();
                retValue.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentUploadTypeExternalIntegrationValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        DataContracts.DocumentUploadTypeExternalIntegrationDataContract? actualValue = childNode.Value;
                        if (actualValue.HasValue)
                        {
                            // Items are added in the order ChildNodes yields them.
                            retValue.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Builds a node of document states from a contract list. This direction is the only one
        /// given for document states here.
        /// </summary>
        public static NodeBase<DocumentStateValueNode> Transform(NodeBase<DocumentStateValueNode> list, CustomListDataContract<DataContracts.DocumentStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DocumentStateValueNode>();
            }

            // With a null or empty contract the method returns the incoming node, or the empty one
            // made above.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node replaces the incoming one, so earlier children are not carried over.
                list = new NodeBase<DocumentStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DataContracts.DocumentStateDataContract dataContractItem in enumDcList.Items)
                {
                    // Each document state item becomes one child node; three items with
                    // HasMoreEntities false give three children and HasMoreChildNodes false.
                    list.AddChildNode(new DocumentStateValueNode(dataContractItem));
                }
            }
            // Callers must take this return value, since the argument itself is not modified when
            // the contract has items.
            return list;
        }
    }
}
