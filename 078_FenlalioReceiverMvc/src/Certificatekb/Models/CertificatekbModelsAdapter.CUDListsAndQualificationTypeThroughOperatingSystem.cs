/*
 * Converts between tree-shaped view models built from NodeBase nodes and the service's data
 * contracts for certificate information, business certificate receivers and four lookup lists. For
 * the two editable entity lists, TransformToCUDList sorts submitted nodes into create, update and
 * delete groups for a service call. The paired Transform passes a returned contract to
 * ModelsAdapterHelper.TransformLists to rebuild a node tree. For the lookup lists, each pair of
 * Transform overloads copies items one to one between a contract list and a node's children, and
 * carries the more-entries flag in both directions. Each call builds its result from its arguments
 * alone, with no state kept between calls.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    /// <summary> 
    /// Класс, который решает все задачи по преобразованию input-параметров к удобному для сервиса формату, а также output-параметров к удобному для модели формату 
    /// </summary> 
    public static partial class CertificatekbModelsAdapter
    {
        #region CertificateInfo
        /// <summary>
        /// Returns null when the model is null, or when it has no value and no removed ids, so the
        /// caller gets null rather than an empty contract when nothing changed. Otherwise the
        /// contract and each of its three groups are created only when the first entry for them
        /// appears.
        /// </summary>
        public static CertificateInfoCUDListDataContract TransformToCUDList(CertificateInfoModelValueNodeCollectionValueNode model)
        {
            CertificateInfoCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // A node counts as new when its Id is missing or not positive, and as
                        // existing otherwise. For example, Id null, 0 or -3 goes to
                        // TransformToCreate, and Id 42 goes to TransformToUpdate. Because && binds
                        // tighter than ||, the test reads as (has Id and Id <= 0) or no Id.
                        if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue)
                        {
                            if (result == null)
                            {
                                result = new CertificateInfoCUDListDataContract();
                            }
                            // The wrapper and its Items list are created together the first time a
                            // new node is met, so later new nodes in the loop reuse the same list.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<CertificateInfoCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateInfoCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new CertificateInfoCUDListDataContract();
                            }
                            // This uses the same on-demand setup as for new nodes, so a batch with
                            // only updates leaves NewEntities null.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<CertificateInfoUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateInfoUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are collected even when the model has no value, so a submission that
                // only deletes rows still produces a contract holding just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new CertificateInfoCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in the order the model lists them, with no check for
                    // duplicates or non-positive values.
                    foreach (var removed in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removed);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds a node tree from a service contract. The helper receives the contract, the
        /// existing list, a fresh empty NodeBase, and this entity's Transform overloads as per-item
        /// converters. Overload resolution matches those converters to the create and update
        /// contract types named in the type arguments.
        /// </summary>
        public static NodeBase<CertificateInfoModelValueNode> Transform(NodeBase<CertificateInfoModelValueNode> list, CertificateInfoCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CertificateInfoCUDListDataContract, CertificateInfoCreateDataContract, CertificateInfoUpdateDataContract,
                CertificateInfoModelValueNode, CertificateInfoModel>(dc, list, new NodeBase<CertificateInfoModelValueNode>(), Transform, Transform);
        }

        #endregion
        #region BusinessCertificateReceiver
        /// <summary>
        /// Applies the same split to business certificate receivers. A missing or non-positive Id
        /// means create, a positive Id means update, and RemovedIds become DeletedEntities. The
        /// result stays null when there is nothing to send.
        /// </summary>
        public static BusinessCertificateReceiverCUDListDataContract TransformToCUDList(BusinessCertificateReceiverModelValueNodeCollectionValueNode model)
        {
            BusinessCertificateReceiverCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue)
                        {
                            if (result == null)
                            {
                                result = new BusinessCertificateReceiverCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<BusinessCertificateReceiverCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessCertificateReceiverCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new BusinessCertificateReceiverCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<BusinessCertificateReceiverUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessCertificateReceiverUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // As with certificate info, deletions are collected whether or not HasValue is
                // set.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new BusinessCertificateReceiverCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var removed in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(removed);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors the certificate info rebuild, passing this entity's contract, create, update,
        /// node and model types to ModelsAdapterHelper.TransformLists.
        /// </summary>
        public static NodeBase<BusinessCertificateReceiverModelValueNode> Transform(NodeBase<BusinessCertificateReceiverModelValueNode> list, BusinessCertificateReceiverCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<BusinessCertificateReceiverCUDListDataContract, BusinessCertificateReceiverCreateDataContract, BusinessCertificateReceiverUpdateDataContract,
                BusinessCertificateReceiverModelValueNode, BusinessCertificateReceiverModel>(dc, list, new NodeBase<BusinessCertificateReceiverModelValueNode>(), Transform, Transform);
        }

        #endregion
        #region CertificateQualificationType
        /// <summary>
        /// Turns a lookup list from the service into a node whose children wrap each item. A null
        /// list is first replaced by an empty node, so the method never returns null.
        /// </summary>
        public static NodeBase<CertificateQualificationTypeValueNode> Transform(NodeBase<CertificateQualificationTypeValueNode> list, CustomListDataContract<CertificateQualificationTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CertificateQualificationTypeValueNode>();
            }
            // A non-empty contract list replaces the given node with a new one instead of adding
            // to it. For three items, the result is a new node with three children, and the
            // caller's node is left as it was. A null or empty contract list returns the given
            // node, or the new empty one, unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CertificateQualificationTypeValueNode>();
                // HasMoreEntities is copied so the node reports the same more-entries flag as the
                // service list.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CertificateQualificationTypeValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Works in the reverse direction, collecting the values of a node's children into a
        /// contract list. It always returns a contract. For a null node or one without children,
        /// that contract is empty, and this code does not set its Items.
        /// </summary>
        public static CustomListDataContract<CertificateQualificationTypeDataContract> Transform(NodeBase<CertificateQualificationTypeValueNode> node)
        {
            CustomListDataContract<CertificateQualificationTypeDataContract> result = new CustomListDataContract<CertificateQualificationTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CertificateQualificationTypeDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateQualificationTypeDataContract>();
                // The flag is copied back from the node, so it survives a round trip through both
                // Transform overloads.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    // Children without a value, or whose value holds none, are skipped, so the
                    // Items count can be lower than ChildNodesCount. For example, three children
                    // with one empty give two items.
                    if (item.HasValue && item.Value.HasValue)
                    {
                        result.Items.Add(item.Value.Value);
                    }
                }
            }
            return result;
        }
        #endregion

        #region Validity
        /// <summary>
        /// Applies the lookup conversion to Validity. A null node becomes empty, and a non-empty
        /// contract list yields a new node with one ValidityValueNode per item and the more-entries
        /// flag copied.
        /// </summary>
        public static NodeBase<ValidityValueNode> Transform(NodeBase<ValidityValueNode> list, CustomListDataContract<ValidityDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ValidityValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ValidityValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new ValidityValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Gathers valued children into a ValidityDataContract list. It never returns null and
        /// skips children that carry no value.
        /// </summary>
        public static CustomListDataContract<ValidityDataContract> Transform(NodeBase<ValidityValueNode> node)
        {
            CustomListDataContract<ValidityDataContract> result = new CustomListDataContract<ValidityDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ValidityDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ValidityDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value.HasValue)
                    {
                        result.Items.Add(item.Value.Value);
                    }
                }
            }
            return result;
        }
        #endregion

        #region CertificateType
        /// <summary>
        /// Applies the same conversion to certificate types. A null or empty contract list returns
        /// the given node unchanged rather than clearing it.
        /// </summary>
        public static NodeBase<CertificateTypeValueNode> Transform(NodeBase<CertificateTypeValueNode> list, CustomListDataContract<CertificateTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CertificateTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CertificateTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CertificateTypeValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the certificate type contract list from valued children only. A null node or one
        /// without children gives an empty, non-null contract.
        /// </summary>
        public static CustomListDataContract<CertificateTypeDataContract> Transform(NodeBase<CertificateTypeValueNode> node)
        {
            CustomListDataContract<CertificateTypeDataContract> result = new CustomListDataContract<CertificateTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CertificateTypeDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value.HasValue)
                    {
                        result.Items.Add(item.Value.Value);
                    }
                }
            }
            return result;
        }
        #endregion

        #region OperatingSystem
        /// <summary>
        /// Applies the same conversion to operating systems. Children are added in the contract's
        /// item order, and the given node is replaced whenever there are items to load.
        /// </summary>
        public static NodeBase<OperatingSystemValueNode> Transform(NodeBase<OperatingSystemValueNode> list, CustomListDataContract<OperatingSystemDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<OperatingSystemValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<OperatingSystemValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new OperatingSystemValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Items keep the order of the node's children, and HasMoreEntities follows the node's
        /// HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<OperatingSystemDataContract> Transform(NodeBase<OperatingSystemValueNode> node)
        {
            CustomListDataContract<OperatingSystemDataContract> result = new CustomListDataContract<OperatingSystemDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<OperatingSystemDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperatingSystemDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value.HasValue)
                    {
                        result.Items.Add(item.Value.Value);
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
