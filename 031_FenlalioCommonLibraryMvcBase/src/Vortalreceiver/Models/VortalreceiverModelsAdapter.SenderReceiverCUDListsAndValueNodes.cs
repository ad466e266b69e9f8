/*
 * Converts between tree-node view models and service data contracts for two entity kinds and four
 * enum lists. For entities, TransformToCUDList sorts an edited collection into create, update and
 * delete lists by looking at each item's Id. The matching Transform builds a node list back from
 * such a contract by passing the old list, a fresh target node and the per-item Transform
 * overloads to ModelsAdapterHelper.TransformLists. For enums, Transform wraps each contract item
 * in a child node, or unwraps child nodes back into a contract, and carries the paging flag
 * across.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        #region FenlalioPackageSenderModel

        #region Transform to DataContracts

        #region List DataContract

        /// <summary>
        /// Returns null when model is null, or when it has neither values nor removed ids. The
        /// contract and each of its three lists are created only when the first item needs them, so
        /// a category with no entries stays null rather than empty. Example: items with Id null, 0
        /// and 5, plus RemovedIds {7}, give two NewEntities, one ExistingEntities entry and
        /// DeletedEntities {7}.
        /// </summary>
        public static FenlalioPackageSenderCUDListDataContract TransformToCUDList(FenlalioPackageSenderModelValueNodeCollectionValueNode model)
        {
            FenlalioPackageSenderCUDListDataContract list = null;

            if (model != null)
            {
                // When HasValue is false the item loop is skipped, but the removed ids below are
                // still collected.
                if (model.HasValue)
                {
                    foreach (var model1 in model.Value)
                    {
                        // A missing or non-positive Id marks an item with no stored record yet, so
                        // it goes to the create list. Ids -1 and 0 both go there, and Id 1 goes to
                        // the update list.
                        if (!model1.Value.Id.HasValue || model1.Value.Id.Value <= 0)
                        {
                            if (list == null)
                            {
                                list = new FenlalioPackageSenderCUDListDataContract();
                            }
                            if (list.NewEntities == null)
                            {
                                // The wrapper and its Items collection are both created before the
                                // first Add.
                                list.NewEntities = new CustomListDataContract<FenlalioPackageSenderCreateDataContract>();
                                list.NewEntities.Items = new Collections.CustomList<FenlalioPackageSenderCreateDataContract>();
                            }
                            list.NewEntities.Add(TransformToCreate(model1.Value));
                        }
                        else
                        {
                            if (list == null)
                            {
                                list = new FenlalioPackageSenderCUDListDataContract();
                            }
                            if (list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<FenlalioPackageSenderUpdateDataContract>();
                                list.ExistingEntities.Items = new Collections.CustomList<FenlalioPackageSenderUpdateDataContract>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(model1.Value));
                        }
                    }
                }

                // Deletions do not depend on HasValue. A model whose items were all removed can
                // still give a contract that holds only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (list == null)
                    {
                        list = new FenlalioPackageSenderCUDListDataContract();
                    }
                    if (list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    // Ids are copied in their given order with no duplicate check, so a repeated
                    // id appears twice in DeletedEntities.
                    foreach (var id in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(id);
                    }
                }
            }

            return list;
        }

        #endregion List DataContract

        #endregion Transform to DataContracts

        #region Transform from DataContracts

        #region List DataContract

        /// <summary>
        /// The method group Transform is bound once as the create-item converter and once as the
        /// update-item converter. C# overload resolution picks the overload whose parameters match
        /// each delegate type the helper declares. A new empty NodeBase is passed as the target
        /// alongside the old list.
        /// </summary>
        public static NodeBase<FenlalioPackageSenderModelValueNode> Transform(NodeBase<FenlalioPackageSenderModelValueNode> list, FenlalioPackageSenderCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FenlalioPackageSenderCUDListDataContract, FenlalioPackageSenderCreateDataContract, FenlalioPackageSenderUpdateDataContract, FenlalioPackageSenderModelValueNode, FenlalioPackageSenderModel>(
                dc: dc, 
                oldList: list,
                newList: new NodeBase<FenlalioPackageSenderModelValueNode>(),
                transformerC: Transform,
                transformerU: Transform
            );
        }

        #endregion List DataContract

        #endregion Transform from DataContracts

        #endregion FenlalioPackageSenderModel

        #region DocumentReceiverModel

        #region Transform to DataContracts

        #region List DataContract

        /// <summary>
        /// Same splitting rules as the package-sender version, applied to receiver items. Null or
        /// empty input returns null, and each list is allocated only when something is added to it.
        /// </summary>
        public static DocumentReceiverCUDListDataContract TransformToCUDList(DocumentReceiverModelValueNodeCollectionValueNode model)
        {
            DocumentReceiverCUDListDataContract list = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var model1 in model.Value)
                    {
                        // Id missing or at most zero means create; a positive Id means update. For
                        // example, Id 12 gives a DocumentReceiverUpdateDataContract.
                        if (!model1.Value.Id.HasValue || model1.Value.Id.Value <= 0)
                        {
                            if (list == null)
                            {
                                list = new DocumentReceiverCUDListDataContract();
                            }
                            if (list.NewEntities == null)
                            {
                                list.NewEntities = new CustomListDataContract<DocumentReceiverCreateDataContract>();
                                list.NewEntities.Items = new Collections.CustomList<DocumentReceiverCreateDataContract>();
                            }
                            list.NewEntities.Add(TransformToCreate(model1.Value));
                        }
                        else
                        {
                            if (list == null)
                            {
                                list = new DocumentReceiverCUDListDataContract();
                            }
                            if (list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<DocumentReceiverUpdateDataContract>();
                                list.ExistingEntities.Items = new Collections.CustomList<DocumentReceiverUpdateDataContract>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(model1.Value));
                        }
                    }
                }

                // Removed ids are added even when no receiver values are present.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (list == null)
                    {
                        list = new DocumentReceiverCUDListDataContract();
                    }
                    if (list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(id);
                    }
                }
            }

            return list;
        }

        #endregion List DataContract

        #endregion Transform to DataContracts

        #region Transform from DataContracts

        #region List DataContract

        /// <summary>
        /// Rebuilds receiver nodes from the contract through the shared helper. The create and
        /// update converters are resolved by overload in the same way as for package senders.
        /// </summary>
        public static NodeBase<DocumentReceiverModelValueNode> Transform(NodeBase<DocumentReceiverModelValueNode> list, DocumentReceiverCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DocumentReceiverCUDListDataContract, DocumentReceiverCreateDataContract, DocumentReceiverUpdateDataContract, DocumentReceiverModelValueNode, DocumentReceiverModel>(
                dc: dc, 
                oldList: list,
                newList: new NodeBase<DocumentReceiverModelValueNode>(),
                transformerC: Transform,
                transformerU: Transform
            );
        }

        #endregion List DataContract

        #endregion Transform from DataContracts

        #endregion DocumentReceiverModel

        #region Enums

        #region [IsSigned]
        /// <summary>
        /// A null list becomes an empty node. When the contract has items, a brand-new node is
        /// built and the passed-in list is discarded, so children are replaced, not merged.
        /// Example: a list with 3 children and a contract of 2 items returns a node with 2
        /// children. A null or empty contract returns the incoming list, or the new empty one,
        /// unchanged.
        /// </summary>
        public static NodeBase<IsSignedValueNode> Transform(NodeBase<IsSignedValueNode> list, CustomListDataContract<IsSignedDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<IsSignedValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<IsSignedValueNode>();
                // The contract's HasMoreEntities flag is copied so paging state survives the
                // conversion.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new IsSignedValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Never returns null. A null or childless node gives a contract with no items added, and
        /// Items is left as the constructor set it. Otherwise Items is created and filled from the
        /// children.
        /// </summary>
        public static CustomListDataContract<IsSignedDataContract> Transform(NodeBase<IsSignedValueNode> node)
        {
			CustomListDataContract<IsSignedDataContract> enumDcList = new CustomListDataContract<IsSignedDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<IsSignedDataContract>();
                enumDcList.Items = new Collections.CustomList<IsSignedDataContract>();
                // The node's HasMoreChildNodes flag is copied back into the contract's paging
                // flag.
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childNode in node.ChildNodes)
                {
                    // A child is skipped if it has no value, or if its wrapped value has none. The
                    // result can therefore be shorter than ChildNodesCount: 4 children with one
                    // empty give 3 items.
                    if (childNode.HasValue)
                    {
                        var value = childNode.Value;
                        if (value.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        #endregion [IsSigned]
        #region [AttachmentType]
        /// <summary>
        /// Same replace-not-merge rule as the IsSigned overload. A contract with 5 attachment types
        /// replaces any existing children with exactly those 5 nodes, in contract order.
        /// </summary>
        public static NodeBase<AttachmentTypeValueNode> Transform(NodeBase<AttachmentTypeValueNode> list, CustomListDataContract<AttachmentTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AttachmentTypeValueNode>();
            }

            // An empty contract (Count 0) leaves the incoming list as it was, including its
            // existing children and paging flag.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AttachmentTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new AttachmentTypeValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Unwraps attachment-type child nodes into a contract, keeping only children that carry a
        /// value at both levels.
        /// </summary>
        public static CustomListDataContract<AttachmentTypeDataContract> Transform(NodeBase<AttachmentTypeValueNode> node)
        {
			CustomListDataContract<AttachmentTypeDataContract> enumDcList = new CustomListDataContract<AttachmentTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<AttachmentTypeDataContract>();
                enumDcList.Items = new Collections.CustomList<AttachmentTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var value = childNode.Value;
                        // Only values that are present are added, so empty selections in the tree
                        // do not reach the service as items.
                        if (value.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        #endregion [AttachmentType]
        #region [ReceiptSearchOrderParam]
        /// <summary>
        /// Builds order-parameter nodes from the contract, one child per item in the contract's
        /// order. The passed-in list is kept only when the contract is null or empty.
        /// </summary>
        public static NodeBase<ReceiptSearchOrderParamValueNode> Transform(NodeBase<ReceiptSearchOrderParamValueNode> list, CustomListDataContract<ReceiptSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ReceiptSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is started here rather than adding to the existing list, so earlier
                // children never mix with the new items.
                list = new NodeBase<ReceiptSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ReceiptSearchOrderParamValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Converts the order-parameter nodes back into a contract. A null node gives a non-null
        /// contract with nothing added to it.
        /// </summary>
        public static CustomListDataContract<ReceiptSearchOrderParamDataContract> Transform(NodeBase<ReceiptSearchOrderParamValueNode> node)
        {
			CustomListDataContract<ReceiptSearchOrderParamDataContract> enumDcList = new CustomListDataContract<ReceiptSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<ReceiptSearchOrderParamDataContract>();
                enumDcList.Items = new Collections.CustomList<ReceiptSearchOrderParamDataContract>();
                // The paging flag is set before the loop, so it is carried over even if every
                // child is skipped.
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (var childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        var value = childNode.Value;
                        if (value.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        #endregion [ReceiptSearchOrderParam]
        #region [FenlalioPackageState]
        /// <summary>
        /// Wraps each package-state contract item in a FenlalioPackageStateValueNode. A null list
        /// with a null contract returns an empty node, and 2 states return a fresh node with 2
        /// children.
        /// </summary>
        public static NodeBase<FenlalioPackageStateValueNode> Transform(NodeBase<FenlalioPackageStateValueNode> list, CustomListDataContract<FenlalioPackageStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<FenlalioPackageStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<FenlalioPackageStateValueNode>();
                // The paging flag comes from the contract, not from the discarded incoming list.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new FenlalioPackageStateValueNode(enumDc));
                }
            }

            return list;
        }

        #endregion [FenlalioPackageState]

        #endregion Enums
    }
}
