/*
 * Converts between the tree-model nodes used by the views and the service list contracts for
 * several document value types: document state, privacy state, search order, async type, SHA-2
 * type, migration search order, async search order and file state. Each node-to-contract overload
 * copies the paging flag and, in order, the set values of the child nodes. Each contract-to-node
 * overload builds a fresh node with one child per item. The overloads are told apart only by their
 * parameter types. The two-argument ones return a new node rather than filling the one passed in,
 * so callers must use the return value.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Transform <see cref="NodeBase{DocumentStateValueNode}"/> into <see cref="CustomListDataContract{DocumentStateDataContract}"/>. 
        /// </summary>
        /// <param name="node">The Node.</param>
        /// <returns>A <see cref="CustomListDataContract{DocumentStateDataContract}"/> instance.</returns>
        public static CustomListDataContract<DocumentStateDataContract> Transform(NodeBase<DocumentStateValueNode> node)
        {
            // Default result for a null node or a node with no children: an empty contract whose
            // Items and paging flag are left as its constructor sets them.
            CustomListDataContract<DocumentStateDataContract> returnList = new CustomListDataContract<DocumentStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<DocumentStateDataContract>();
                returnList.Items = new CustomList<DocumentStateDataContract>();
                // The paging flag is copied as is, so a partial page still tells the service side
                // that more entities exist.
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentStateValueNode child in node.ChildNodes)
                {
                    // Children that were never set, or were set to null, are skipped: three
                    // children with one unset give a contract with two items, in child order.
                    if (child.HasValue)
                    {
                        if (child.Value != null)
                        {
                            returnList.Items.Add(child.Value.Value);
                        }
                    }


                }
            }
            // The result is never null, so an empty input still gives callers a contract object to
            // read.
            return returnList;
        }


        /// <summary>
        /// Transform <see cref="CustomListDataContract{DocumentPrivacyStateDataContract}"/> into <see cref="NodeBase{DocumentPrivacyStateValueNode}"/>. 
        /// </summary>
        /// <param name="list">The Node.</param>
        /// <param name="enumDcList">The DataContract.</param>
        /// <returns>A <see cref="NodeBase{DocumentPrivacyStateValueNode}"/> instance.</returns>
        public static NodeBase<DocumentPrivacyStateValueNode> Transform(NodeBase<DocumentPrivacyStateValueNode> list, CustomListDataContract<DocumentPrivacyStateDataContract> enumDcList)
        {
            // A null node is replaced first, so this overload never returns null, even for a null
            // or empty contract.
            if (list == null)
            {
                list = new NodeBase<DocumentPrivacyStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty contract discards the passed-in node and any children it held; the
                // caller's variable still points at the old node, so only the returned node
                // carries the items.
                list = new NodeBase<DocumentPrivacyStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (DocumentPrivacyStateDataContract item in enumDcList.Items)
                {
                    // One child per contract item, in item order.
                    list.AddChildNode(new DocumentPrivacyStateValueNode(item));
                }
            }
            // With a null or empty contract this is the caller's node unchanged, or the empty node
            // made above.
            return list;

        }

        /// <summary>
        /// Transform <see cref="NodeBase{DocumentPrivacyStateValueNode}"/> into <see cref="CustomListDataContract{DocumentPrivacyStateDataContract}"/>. 
        /// </summary>
        /// <param name="node">The Node.</param>
        /// <returns>A <see cref="CustomListDataContract{DocumentPrivacyStateDataContract}"/> instance.</returns>
        public static CustomListDataContract<DocumentPrivacyStateDataContract> Transform(NodeBase<DocumentPrivacyStateValueNode> node)
        {
            CustomListDataContract<DocumentPrivacyStateDataContract> returnList = new CustomListDataContract<DocumentPrivacyStateDataContract>();
            // A null node and a node with zero children both fall through to the empty contract
            // created above.
            if (node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<DocumentPrivacyStateDataContract>();
                returnList.Items = new CustomList<DocumentPrivacyStateDataContract>();
                // HasMoreEntities mirrors HasMoreChildNodes, so a round trip through the
                // two-argument overload keeps the flag.
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentPrivacyStateValueNode child in node.ChildNodes)
                {
                    // Both HasValue and a non-null Value are checked before Value.Value is read,
                    // since reading Value on an empty nullable throws.
                    if (child.HasValue)
                    {
                        if (child.Value != null)
                        {
                            returnList.Items.Add(child.Value.Value);
                        }
                    }


                }
            }
            // Either the empty default or the filled contract; never null.
            return returnList;
        }


        /// <summary>
        /// Transform <see cref="CustomListDataContract{SearchDocumentsOrderParamDataContract}"/> into <see cref="NodeBase{SearchDocumentsOrderParamValueNode}"/>. 
        /// </summary>
        /// <param name="list">The Node.</param>
        /// <param name="enumDcList">The DataContract.</param>
        /// <returns>A <see cref="NodeBase{SearchDocumentsOrderParamValueNode}"/> instance.</returns>
        public static NodeBase<SearchDocumentsOrderParamValueNode> Transform(NodeBase<SearchDocumentsOrderParamValueNode> list, CustomListDataContract<SearchDocumentsOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SearchDocumentsOrderParamValueNode>();
            }

            // Example: a contract with Count 3 and HasMoreEntities true yields a new node with
            // three children and HasMoreChildNodes true; Count 0 returns the node from above
            // untouched.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SearchDocumentsOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (SearchDocumentsOrderParamDataContract item in enumDcList.Items)
                {
                    // Duplicate items are kept; each occurrence becomes its own child node.
                    list.AddChildNode(new SearchDocumentsOrderParamValueNode(item));
                }
            }
            return list;

        }

        /// <summary>
        /// Transform <see cref="NodeBase{SearchDocumentsOrderParamValueNode}"/> into <see cref="CustomListDataContract{SearchDocumentsOrderParamDataContract}"/>. 
        /// </summary>
        /// <param name="node">The Node.</param>
        /// <returns>A <see cref="CustomListDataContract{SearchDocumentsOrderParamDataContract}"/> instance.</returns>
        public static CustomListDataContract<SearchDocumentsOrderParamDataContract> Transform(NodeBase<SearchDocumentsOrderParamValueNode> node)
        {
            CustomListDataContract<SearchDocumentsOrderParamDataContract> returnList = new CustomListDataContract<SearchDocumentsOrderParamDataContract>();
            // Checking ChildNodesCount first means an empty node never gets an Items list assigned
            // here; only the default contract comes back.
            if (node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<SearchDocumentsOrderParamDataContract>();
                returnList.Items = new CustomList<SearchDocumentsOrderParamDataContract>();
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                // Items keeps the order in which ChildNodes yields the children.
                foreach (SearchDocumentsOrderParamValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        if (child.Value != null)
                        {
                            // Only the enum value is copied out, so later changes to the node do
                            // not reach the contract.
                            returnList.Items.Add(child.Value.Value);
                        }
                    }


                }
            }
            return returnList;
        }


        /// <summary>
        /// Transform <see cref="CustomListDataContract{DocumentAsyncTypeDataContract}"/> into <see cref="NodeBase{DocumentAsyncTypeValueNode}"/>. 
        /// </summary>
        /// <param name="list">The Node.</param>
        /// <param name="enumDcList">The DataContract.</param>
        /// <returns>A <see cref="NodeBase{DocumentAsyncTypeValueNode}"/> instance.</returns>
        public static NodeBase<DocumentAsyncTypeValueNode> Transform(NodeBase<DocumentAsyncTypeValueNode> list, CustomListDataContract<DocumentAsyncTypeDataContract> enumDcList)
        {
            // Same null handling as the other two-argument overloads: the result is never null.
            if (list == null)
            {
                list = new NodeBase<DocumentAsyncTypeValueNode>();
            }

            // A null contract is treated like an empty one; only a positive Count leads to
            // copying.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DocumentAsyncTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (DocumentAsyncTypeDataContract item in enumDcList.Items)
                {
                    // Each async type item becomes one child node; the contract's items are not
                    // filtered or sorted.
                    list.AddChildNode(new DocumentAsyncTypeValueNode(item));
                }
            }
            return list;

        }

        /// <summary>
        /// Transform <see cref="NodeBase{DocumentAsyncTypeValueNode}"/> into <see cref="CustomListDataContract{DocumentAsyncTypeDataContract}"/>. 
        /// </summary>
        /// <param name="node">The Node.</param>
        /// <returns>A <see cref="CustomListDataContract{DocumentAsyncTypeDataContract}"/> instance.</returns>
        public static CustomListDataContract<DocumentAsyncTypeDataContract> Transform(NodeBase<DocumentAsyncTypeValueNode> node)
        {
            CustomListDataContract<DocumentAsyncTypeDataContract> returnList = new CustomListDataContract<DocumentAsyncTypeDataContract>();
            // Example: a node with two set children and HasMoreChildNodes false gives a contract
            // with those two values and HasMoreEntities false.
            if (node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<DocumentAsyncTypeDataContract>();
                returnList.Items = new CustomList<DocumentAsyncTypeDataContract>();
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentAsyncTypeValueNode child in node.ChildNodes)
                {
                    // Unset children drop out, so Items can hold fewer entries than
                    // ChildNodesCount, and none at all when every child is unset.
                    if (child.HasValue)
                    {
                        if (child.Value != null)
                        {
                            returnList.Items.Add(child.Value.Value);
                        }
                    }


                }
            }
            return returnList;
        }


        /// <summary>
        /// Transform <see cref="CustomListDataContract{SHA2TypeDataContract}"/> into <see cref="NodeBase{SHA2TypeValueNode}"/>. 
        /// </summary>
        /// <param name="list">The Node.</param>
        /// <param name="enumDcList">The DataContract.</param>
        /// <returns>A <see cref="NodeBase{SHA2TypeValueNode}"/> instance.</returns>
        public static NodeBase<SHA2TypeValueNode> Transform(NodeBase<SHA2TypeValueNode> list, CustomListDataContract<SHA2TypeDataContract> enumDcList)
        {
            // The fallback node here is only returned when the contract has no items; otherwise it
            // is replaced below.
            if (list == null)
            {
                list = new NodeBase<SHA2TypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SHA2TypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (SHA2TypeDataContract item in enumDcList.Items)
                {
                    // Each SHA-2 type item gets its own value node, and the node's paging flag
                    // matches the contract's.
                    list.AddChildNode(new SHA2TypeValueNode(item));
                }
            }
            return list;

        }

        /// <summary>
        /// Transform <see cref="NodeBase{SHA2TypeValueNode}"/> into <see cref="CustomListDataContract{SHA2TypeDataContract}"/>. 
        /// </summary>
        /// <param name="node">The Node.</param>
        /// <returns>A <see cref="CustomListDataContract{SHA2TypeDataContract}"/> instance.</returns>
        public static CustomListDataContract<SHA2TypeDataContract> Transform(NodeBase<SHA2TypeValueNode> node)
        {
            CustomListDataContract<SHA2TypeDataContract> returnList = new CustomListDataContract<SHA2TypeDataContract>();
            // Null node or zero children: the empty default contract is returned as created.
            if (node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<SHA2TypeDataContract>();
                returnList.Items = new CustomList<SHA2TypeDataContract>();
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SHA2TypeValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        // The nested checks mean a node marked as set but holding null is skipped
                        // like an unset one.
                        if (child.Value != null)
                        {
                            returnList.Items.Add(child.Value.Value);
                        }
                    }


                }
            }
            return returnList;
        }


        /// <summary>
        /// Transform <see cref="CustomListDataContract{SignatureSearchForMigrationOrderParamDataContract}"/> into <see cref="NodeBase{SignatureSearchForMigrationOrderParamValueNode}"/>. 
        /// </summary>
        /// <param name="list">The Node.</param>
        /// <param name="enumDcList">The DataContract.</param>
        /// <returns>A <see cref="NodeBase{SignatureSearchForMigrationOrderParamValueNode}"/> instance.</returns>
        public static NodeBase<SignatureSearchForMigrationOrderParamValueNode> Transform(NodeBase<SignatureSearchForMigrationOrderParamValueNode> list, CustomListDataContract<SignatureSearchForMigrationOrderParamDataContract> enumDcList)
        {
            // Ensures a non-null result for a null node, matching the other two-argument
            // overloads.
            if (list == null)
            {
                list = new NodeBase<SignatureSearchForMigrationOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh node is built instead of appending, so calling this twice with the same
                // contract yields the same children, not doubled ones.
                list = new NodeBase<SignatureSearchForMigrationOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (SignatureSearchForMigrationOrderParamDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new SignatureSearchForMigrationOrderParamValueNode(item));
                }
            }
            return list;

        }

        /// <summary>
        /// Transform <see cref="NodeBase{SignatureSearchForMigrationOrderParamValueNode}"/> into <see cref="CustomListDataContract{SignatureSearchForMigrationOrderParamDataContract}"/>. 
        /// </summary>
        /// <param name="node">The Node.</param>
        /// <returns>A <see cref="CustomListDataContract{SignatureSearchForMigrationOrderParamDataContract}"/> instance.</returns>
        public static CustomListDataContract<SignatureSearchForMigrationOrderParamDataContract> Transform(NodeBase<SignatureSearchForMigrationOrderParamValueNode> node)
        {
            // Migration search order values take the same path as the others: the default contract
            // stays empty unless the node has children.
            CustomListDataContract<SignatureSearchForMigrationOrderParamDataContract> returnList = new CustomListDataContract<SignatureSearchForMigrationOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<SignatureSearchForMigrationOrderParamDataContract>();
                returnList.Items = new CustomList<SignatureSearchForMigrationOrderParamDataContract>();
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SignatureSearchForMigrationOrderParamValueNode child in node.ChildNodes)
                {
                    // Example: of three children where only the first and third are set, Items
                    // receives the first and third values.
                    if (child.HasValue)
                    {
                        if (child.Value != null)
                        {
                            returnList.Items.Add(child.Value.Value);
                        }
                    }


                }
            }
            return returnList;
        }


        /// <summary>
        /// Transform <see cref="CustomListDataContract{DocumentAsyncSearchOrderParamDataContract}"/> into <see cref="NodeBase{DocumentAsyncSearchOrderParamValueNode}"/>. 
        /// </summary>
        /// <param name="list">The Node.</param>
        /// <param name="enumDcList">The DataContract.</param>
        /// <returns>A <see cref="NodeBase{DocumentAsyncSearchOrderParamValueNode}"/> instance.</returns>
        public static NodeBase<DocumentAsyncSearchOrderParamValueNode> Transform(NodeBase<DocumentAsyncSearchOrderParamValueNode> list, CustomListDataContract<DocumentAsyncSearchOrderParamDataContract> enumDcList)
        {
            // A null input node becomes an empty node, so callers can use the result without a
            // null check.
            if (list == null)
            {
                list = new NodeBase<DocumentAsyncSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // From here on the passed-in node plays no part; the result holds exactly the
                // contract's items.
                list = new NodeBase<DocumentAsyncSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (DocumentAsyncSearchOrderParamDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new DocumentAsyncSearchOrderParamValueNode(item));
                }
            }
            return list;

        }

        /// <summary>
        /// Transform <see cref="NodeBase{DocumentAsyncSearchOrderParamValueNode}"/> into <see cref="CustomListDataContract{DocumentAsyncSearchOrderParamDataContract}"/>. 
        /// </summary>
        /// <param name="node">The Node.</param>
        /// <returns>A <see cref="CustomListDataContract{DocumentAsyncSearchOrderParamDataContract}"/> instance.</returns>
        public static CustomListDataContract<DocumentAsyncSearchOrderParamDataContract> Transform(NodeBase<DocumentAsyncSearchOrderParamValueNode> node)
        {
            CustomListDataContract<DocumentAsyncSearchOrderParamDataContract> returnList = new CustomListDataContract<DocumentAsyncSearchOrderParamDataContract>();
            // Returned as is when there is nothing to copy, which also covers a null node.
            if (node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<DocumentAsyncSearchOrderParamDataContract>();
                returnList.Items = new CustomList<DocumentAsyncSearchOrderParamDataContract>();
                // Copied before the loop; the flag does not depend on how many children are
                // skipped.
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentAsyncSearchOrderParamValueNode child in node.ChildNodes)
                {
                    if (child.HasValue)
                    {
                        if (child.Value != null)
                        {
                            // Value.Value unwraps the nullable to the plain enum value that the
                            // contract list holds.
                            returnList.Items.Add(child.Value.Value);
                        }
                    }


                }
            }
            return returnList;
        }


        /// <summary>
        /// Transform <see cref="CustomListDataContract{FileStateDataContract}"/> into <see cref="NodeBase{FileStateValueNode}"/>. 
        /// </summary>
        /// <param name="list">The Node.</param>
        /// <param name="enumDcList">The DataContract.</param>
        /// <returns>A <see cref="NodeBase{FileStateValueNode}"/> instance.</returns>
        public static NodeBase<FileStateValueNode> Transform(NodeBase<FileStateValueNode> list, CustomListDataContract<FileStateDataContract> enumDcList)
        {
            // A null node is replaced, so a null argument is allowed.
            if (list == null)
            {
                list = new NodeBase<FileStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Example: a file state contract with one item and HasMoreEntities false gives a
                // new node with one child and HasMoreChildNodes false.
                list = new NodeBase<FileStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (FileStateDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new FileStateValueNode(item));
                }
            }
            // Either the node built from the contract or, for a null or empty contract, the input
            // or fallback node.
            return list;

        }

        /// <summary>
        /// Transform <see cref="NodeBase{FileStateValueNode}"/> into <see cref="CustomListDataContract{FileStateDataContract}"/>. 
        /// </summary>
        /// <param name="node">The Node.</param>
        /// <returns>A <see cref="CustomListDataContract{FileStateDataContract}"/> instance.</returns>
        public static CustomListDataContract<FileStateDataContract> Transform(NodeBase<FileStateValueNode> node)
        {
            CustomListDataContract<FileStateDataContract> returnList = new CustomListDataContract<FileStateDataContract>();
            // Like the other node-to-contract overloads, this returns an empty contract for a null
            // or childless node.
            if (node != null && node.ChildNodesCount > 0)
            {
                returnList = new CustomListDataContract<FileStateDataContract>();
                returnList.Items = new CustomList<FileStateDataContract>();
                returnList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (FileStateValueNode child in node.ChildNodes)
                {
                    // Skips unset children; the rest are added in order, keeping duplicates.
                    if (child.HasValue)
                    {
                        if (child.Value != null)
                        {
                            returnList.Items.Add(child.Value.Value);
                        }
                    }


                }
            }
            // Never null: either the default contract or the one filled above.
            return returnList;
        }

    }
}
