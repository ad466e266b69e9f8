/*
 * Converts business card data between service contracts and the tree of model nodes used by the
 * MVC layer. One Transform merges a page of update contracts into an existing node list by
 * InternalUID. TransformToCUDList goes the other way and sorts model nodes into new, existing and
 * deleted groups for a single save request. The card location and card type pairs copy enum lists
 * between contract lists and value-node trees, and carry the has-more flag across. The methods
 * share no state and work only on the objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    public static partial class BusinesscardsModelsAdapter
    {
        /// <summary>
        /// Merges update contracts into the node list and returns it. When dcs is null or empty,
        /// the list comes back untouched and may still be null.
        /// </summary>
        public static NodeBase<BusinessCardModelValueNode> Transform(NodeBase<BusinessCardModelValueNode> list, CustomListDataContract<BusinessCardUpdateDataContract> dcs)
        {
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BusinessCardModelValueNode>();
                }
                // The has-more flag is copied from the incoming page and replaces whatever the
                // list held, so paging state follows the latest page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current nodes by InternalUID; ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<Guid, BusinessCardModel> listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BusinessCardModel innerModel;
                foreach (BusinessCardUpdateDataContract dc in dcs.Items)
                {
                    // An unknown InternalUID becomes a new model, built by the other Transform
                    // overload, under a new child node. A known one updates its model in place, so
                    // the node itself is kept.
                    if (!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        innerModel = Transform(null, dc);
                        list.AddChildNode(new BusinessCardModelValueNode(innerModel));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same page updates this model instead of adding a second node.
                        listDictionary.Add(dc.InternalUID, innerModel);
                    }
                    else
                    {
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null when model is null or has neither values nor removed ids, so callers must
        /// check for null before sending.
        /// </summary>
        public static BusinessCardCUDListDataContract TransformToCUDList(BusinessCardModelValueNodeCollectionValueNode model)
        {
            BusinessCardCUDListDataContract list = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (BusinessCardModelValueNode modelNode in model.Value)
                    {
                        // Only an Id above zero is sent as an update. A missing, zero or negative
                        // Id is sent as a create: Id 7 goes to ExistingEntities, while Id 0 or -3
                        // goes to NewEntities.
                        if (modelNode.Value.Id.HasValue
                            && !(modelNode.Value.Id.Value <= 0))
                        {
                            // The outer contract and each inner list are created on first use
                            // only, so a group with no entries stays null rather than empty.
                            if (list == null)
                            {
                                list = new BusinessCardCUDListDataContract();
                            }
                            if (list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<BusinessCardUpdateDataContract>();
                                list.ExistingEntities.Items = new Collections.CustomList<BusinessCardUpdateDataContract>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(modelNode.Value));
                        }
                        else
                        {
                            if (list == null)
                            {
                                list = new BusinessCardCUDListDataContract();
                            }
                            if (list.NewEntities == null)
                            {
                                list.NewEntities = new CustomListDataContract<BusinessCardCreateDataContract>();
                                list.NewEntities.Items = new Collections.CustomList<BusinessCardCreateDataContract>();
                            }
                            list.NewEntities.Add(TransformToCreate(modelNode.Value));
                        }
                    }
                }

                if (model.RemovedIds != null
                    && model.RemovedIds.Count > 0)
                {
                    if (list == null)
                    {
                        list = new BusinessCardCUDListDataContract();
                    }
                    if (list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(id);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Passes the work to ModelsAdapterHelper.TransformLists, with a fresh empty node and two
        /// Transform overloads as the per-item converters.
        /// </summary>
        public static NodeBase<BusinessCardModelValueNode> Transform(NodeBase<BusinessCardModelValueNode> list, BusinessCardCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<BusinessCardCUDListDataContract, BusinessCardCreateDataContract, BusinessCardUpdateDataContract, BusinessCardModelValueNode, BusinessCardModel>(dc, list,
                    new NodeBase<BusinessCardModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Never returns null. A null list becomes an empty node. A non-empty contract list
        /// replaces the passed list with a new node, which drops the earlier children, so callers
        /// must use the return value.
        /// </summary>
        public static NodeBase<CardLocationValueNode> Transform(NodeBase<CardLocationValueNode> list, CustomListDataContract<CardLocationDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CardLocationValueNode>();
            }
            if (enumDcList != null
                && enumDcList.Count > 0)
            {
                list = new NodeBase<CardLocationValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (CardLocationDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new CardLocationValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Always returns a new contract list. Items is assigned only when the node has children,
        /// and children holding no location are skipped, so three children with one empty give two
        /// items.
        /// </summary>
        public static CustomListDataContract<CardLocationDataContract> Transform(NodeBase<CardLocationValueNode> node)
        {
            CustomListDataContract<CardLocationDataContract> enumDcList = new CustomListDataContract<CardLocationDataContract>();
            if (node != null
                && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<CardLocationDataContract>();
                enumDcList.Items = new Collections.CustomList<CardLocationDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CardLocationValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue
                        && childNode.Value != null
                        && childNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(childNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Mirrors the card location version for card types. A non-empty contract list gives a
        /// brand-new node; otherwise the passed list, or a new empty one, is returned.
        /// </summary>
        public static NodeBase<CardTypeValueNode> Transform(NodeBase<CardTypeValueNode> list, CustomListDataContract<CardTypeDataContract> enumDcList)
        {
            if (list == null)

                list = new NodeBase<CardTypeValueNode>();
            if (enumDcList != null
                && enumDcList.Count > 0)
            {
                list = new NodeBase<CardTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (CardTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new CardTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Mirrors the card location reverse transform. Children holding no card type are left out,
        /// and HasMoreEntities comes from the node's has-more flag.
        /// </summary>
        public static CustomListDataContract<CardTypeDataContract> Transform(NodeBase<CardTypeValueNode> node)
        {
            CustomListDataContract<CardTypeDataContract> enumDcList = new CustomListDataContract<CardTypeDataContract>();
            if (node != null
                && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<CardTypeDataContract>();
                enumDcList.Items = new Collections.CustomList<CardTypeDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CardTypeValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue
                        && childNode.Value != null
                        && childNode.Value.HasValue)
                    {
                        enumDcList.Items.Add(childNode.Value.Value);
                    }
                }
            }
            return enumDcList;
        }
    }
}
