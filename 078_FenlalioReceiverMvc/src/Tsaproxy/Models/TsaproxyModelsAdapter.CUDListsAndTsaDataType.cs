/*
 * Converts between the tree-shaped MVC model nodes and the service data contracts for three
 * editable entity kinds and two enumeration-style lists. For each entity kind, TransformToCUDList
 * walks an edited node collection. It sorts every node into a create or an update contract by its
 * Id, and copies the collection's removed ids into a delete list. The reverse direction hands the
 * CUD contract, the current node list and a fresh node to ModelsAdapterHelper.TransformLists, with
 * Transform passed as both conversion callbacks. The data type list is copied item by item into
 * child nodes and back, carrying the more-entities flag; time stamp modes only have the
 * contract-to-node direction.
 */
namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

    public static partial class TsaproxyModelsAdapter {
        #region RFC3161TSAModel

        #region RFC3161TSAModelValueNodeCollection

        #region Transform nodes to CUD dataContract

        /// <summary>
        /// Returns null when the model is null, or when it has no value and no removed ids, so
        /// callers get null rather than an empty container when nothing changed. For example, nodes
        /// with Ids null, 0 and 7 plus RemovedIds {3} give two NewEntities, one ExistingEntities
        /// entry and DeletedEntities {3}.
        /// </summary>
        public static RFC3161TSACUDListDataContract TransformToCUDList(RFC3161TSAModelValueNodeCollectionValueNode model) {
            RFC3161TSACUDListDataContract dc = null;

            if (model != null) {
                // Process model.
                if (model.HasValue) {
                    foreach (var node in model.Value) {
                        // An Id that is missing, zero or negative marks a node not yet stored, so
                        // it becomes a create contract; an Id of -1 goes here, and 5 goes to the
                        // update branch.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) { // Transform to create entity.
                            // The container is created only when the first node or removed id
                            // needs it; this lazy creation is what lets an empty model yield null.
                            if (dc == null) {
                                dc = new RFC3161TSACUDListDataContract();
                            }
                            // The list and its Items are built once, on the first new node, so
                            // later new nodes append to the same list instead of replacing it.
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<RFC3161TSACreateDataContract>();
                                dc.NewEntities.Items = new CustomList<RFC3161TSACreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else { // Transform to update entity.
                            if (dc == null) {
                                dc = new RFC3161TSACUDListDataContract();
                            }
                            // Same once-only setup for updates; a collection with only stored
                            // nodes leaves NewEntities null.
                            if (dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<RFC3161TSAUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<RFC3161TSAUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Process removed nodes.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    // Deletions are handled after the nodes, so dc may still be null here when the
                    // model had no value or only removed ids.
                    if (dc == null) {
                        dc = new RFC3161TSACUDListDataContract();
                    }
                    if (dc.DeletedEntities == null) {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in their stored order with no filtering, so duplicate or
                    // non-positive ids reach the contract unchanged.
                    foreach (long id in model.RemovedIds) {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            return dc;
        }

        #endregion
        #region Transform DataContract to nodes

        /// <summary>
        /// Builds nodes from a CUD contract by delegating to the shared helper. The type arguments
        /// give the create contract before the update contract, and the fresh NodeBase is passed
        /// alongside the existing list.
        /// </summary>
        public static NodeBase<RFC3161TSAModelValueNode> Transform(NodeBase<RFC3161TSAModelValueNode> list, RFC3161TSACUDListDataContract dc) {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<RFC3161TSACUDListDataContract, RFC3161TSACreateDataContract, RFC3161TSAUpdateDataContract, RFC3161TSAModelValueNode, RFC3161TSAModel>(dc, list, new NodeBase<RFC3161TSAModelValueNode>(), Transform, Transform);
        }

        #endregion

        #endregion

        #endregion
        #region CertificatesFieldModel

        #region CertificatesFieldModelValueNodeCollection

        #region Transform nodes to CUD dataContract

        /// <summary>
        /// Same create, update and delete split as the RFC3161TSA version. Ids of zero or less, or
        /// missing, mean create, and the result is null when there is nothing to send.
        /// </summary>
        public static CertificatesFieldCUDListDataContract TransformToCUDList(CertificatesFieldModelValueNodeCollectionValueNode model) {
            CertificatesFieldCUDListDataContract dc = null;

            if (model != null) {
                // Process model.
                if (model.HasValue) {
                    foreach (var node in model.Value) {
                        // The Id rule matches the other entity kinds, so a node saved with a
                        // positive Id always goes to ExistingEntities.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) { // Transform to create entity.
                            if (dc == null) {
                                dc = new CertificatesFieldCUDListDataContract();
                            }
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<CertificatesFieldCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<CertificatesFieldCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else { // Transform to update entity.
                            if (dc == null) {
                                dc = new CertificatesFieldCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<CertificatesFieldUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<CertificatesFieldUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Process removed nodes.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (dc == null) {
                        dc = new CertificatesFieldCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null) {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds) {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            return dc;
        }

        #endregion
        #region Transform DataContract to nodes

        /// <summary>
        /// Reverse conversion for certificate fields, using the same helper call shape as the other
        /// entity kinds.
        /// </summary>
        public static NodeBase<CertificatesFieldModelValueNode> Transform(NodeBase<CertificatesFieldModelValueNode> list, CertificatesFieldCUDListDataContract dc) {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<CertificatesFieldCUDListDataContract, CertificatesFieldCreateDataContract, CertificatesFieldUpdateDataContract, CertificatesFieldModelValueNode, CertificatesFieldModel>(dc, list, new NodeBase<CertificatesFieldModelValueNode>(), Transform, Transform);
        }

        #endregion

        #endregion

        #endregion
        #region TSAProviderModel

        #region TSAProviderModelValueNodeCollection

        #region Transform nodes to CUD dataContract

        /// <summary>
        /// Provider version of the same split. A collection holding only removed ids yields a
        /// contract with just DeletedEntities set.
        /// </summary>
        public static TSAProviderCUDListDataContract TransformToCUDList(TSAProviderModelValueNodeCollectionValueNode model) {
            TSAProviderCUDListDataContract dc = null;

            if (model != null) {
                // Process model.
                if (model.HasValue) {
                    foreach (var node in model.Value) {
                        // The sign of the Id alone chooses between TransformToCreate and
                        // TransformToUpdate.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) { // Transform to create entity.
                            if (dc == null) {
                                dc = new TSAProviderCUDListDataContract();
                            }
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<TSAProviderCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<TSAProviderCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else { // Transform to update entity.
                            if (dc == null) {
                                dc = new TSAProviderCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<TSAProviderUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<TSAProviderUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Process removed nodes.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (dc == null) {
                        dc = new TSAProviderCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null) {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds) {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            return dc;
        }

        #endregion
        #region Transform DataContract to nodes

        /// <summary>
        /// Reverse conversion for providers through the shared helper.
        /// </summary>
        public static NodeBase<TSAProviderModelValueNode> Transform(NodeBase<TSAProviderModelValueNode> list, TSAProviderCUDListDataContract dc) {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<TSAProviderCUDListDataContract, TSAProviderCreateDataContract, TSAProviderUpdateDataContract, TSAProviderModelValueNode, TSAProviderModel>(dc, list, new NodeBase<TSAProviderModelValueNode>(), Transform, Transform);
        }

        #endregion

        #endregion

        #endregion

        #region DataTypeDataContract

        #region DataTypeDataContractCollection

        #region Transform DataContract to nodes

        /// <summary>
        /// A null list becomes an empty node. When the contract has items, the list is replaced by
        /// a new node, so children already in the passed list are dropped. For example, a list with
        /// 2 children and a contract with 3 items returns a new node with exactly 3 children. A
        /// null or empty contract returns the original list, or the empty one, untouched.
        /// </summary>
        public static NodeBase<TsaDataTypeValueNode> Transform(NodeBase<TsaDataTypeValueNode> list, CustomListDataContract<TsaDataTypeDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<TsaDataTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<TsaDataTypeValueNode>();
                // The more-entities flag is carried over so the node keeps the paging state of the
                // contract.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items) {
                    // Each contract item is wrapped in its own value node in contract order.
                    list.AddChildNode(new TsaDataTypeValueNode(enumDc));
                }
            }

            return list;
        }

        #endregion
        #region Transform nodes to DataContract

        /// <summary>
        /// Always returns a non-null contract. When the node is null or has no children, the result
        /// is the one made on the first line and Items is not assigned here. Otherwise Items is a
        /// new list, and HasMoreEntities follows the node's HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<TsaDataTypeDataContract> Transform(NodeBase<TsaDataTypeValueNode> node) {
            CustomListDataContract<TsaDataTypeDataContract> values = new CustomListDataContract<TsaDataTypeDataContract>();

            // Process model.
            if (node != null && node.ChildNodesCount > 0) {
                // Replaces the instance from the first line so this branch starts from a contract
                // whose Items is set explicitly.
                values = new CustomListDataContract<TsaDataTypeDataContract>();
                values.Items = new CustomList<TsaDataTypeDataContract>();
                values.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var childNode in node.ChildNodes) {
                    // Both levels must hold a value: the child node itself, then the wrapper it
                    // holds, whose Value is the contract. A child failing either check is skipped,
                    // so 3 children with one empty give 2 items.
                    if (childNode.HasValue) {
                        if (childNode.Value.HasValue) {
                            values.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }

            return values;
        }

        #endregion

        #endregion

        #endregion
        #region TimeStampModesDataContract

        #region TimeStampModesDataContractCollection

        #region Transform DataContract to nodes

        /// <summary>
        /// Mirrors the data type conversion. A null list becomes empty, a non-empty contract
        /// replaces it with fresh children, and a null or empty contract leaves it as passed.
        /// </summary>
        public static NodeBase<TimeStampModesValueNode> Transform(NodeBase<TimeStampModesValueNode> list, CustomListDataContract<TimeStampModesDataContract> enumDcList) {
            if (list == null) {
                list = new NodeBase<TimeStampModesValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<TimeStampModesValueNode>();
                // Copies the more-entities flag before adding children, matching the data type
                // version.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items) {
                    list.AddChildNode(new TimeStampModesValueNode(enumDc));
                }
            }

            return list;
        }

        #endregion

        #endregion

        #endregion

    }
}
