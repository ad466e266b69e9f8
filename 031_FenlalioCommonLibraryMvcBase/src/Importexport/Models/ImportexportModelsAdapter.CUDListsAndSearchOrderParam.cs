/*
 * Converts between the import/export tree models used by the MVC layer and the service data
 * contracts for ImpExpConfig, ImpExpConfigEntityProperty and ImpExpConfigSearchOrderParam. The two
 * TransformToCUDList overloads sort edited nodes into create, update and delete lists before they
 * are sent to a service. The matching Transform overloads turn a returned CUD contract back into a
 * node tree through ModelsAdapterHelper.TransformLists, passing it the per-item Transform
 * overloads as callbacks. The search-order pair copies a flat list of contracts into child nodes
 * and back, carrying the more-entities flag in both directions. None of these methods keeps state
 * between calls.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
    using System;

    public static partial class ImportexportModelsAdapter
    {
        #region ImpExpConfig
        /// <summary>
        /// Builds the create/update/delete batch for a collection node. The result stays null
        /// unless at least one value node or one removed id is found, so a null model, or one with
        /// no values and no removed ids, gives null rather than an empty contract. Each of the
        /// three lists is created only when first needed, so a list with nothing in it is null, not
        /// empty.
        /// </summary>
        public static ImpExpConfigCUDListDataContract TransformToCUDList(ImpExpConfigModelValueNodeCollectionValueNode model)
        {
            ImpExpConfigCUDListDataContract returnValue = null;
            if (model != null)
            {
                // HasValue controls only the value nodes, and the removed ids below are read even
                // when HasValue is false.
                if (model.HasValue)
                {
                    foreach (ImpExpConfigModelValueNode node in model.Value)
                    {
                        // A node counts as existing only when its Id is present and above zero.
                        // For nodes with Ids 5, null and 0, the first goes to ExistingEntities
                        // through TransformToUpdate and the other two go to NewEntities through
                        // TransformToCreate. node.Value is dereferenced without a check, so every
                        // node in the collection must carry a value.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            // UPDATE
                            if (returnValue == null)
                            {
                                returnValue = new ImpExpConfigCUDListDataContract();
                            }
                            if (returnValue.ExistingEntities == null)
                            {
                                // The wrapper and its Items are created together so that the Add
                                // below has a backing list.
                                returnValue.ExistingEntities = new CustomListDataContract<ImpExpConfigUpdateDataContract>();
                                returnValue.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ImpExpConfigUpdateDataContract>();
                            }
                            returnValue.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            // CREATE
                            if (returnValue == null)
                            {
                                returnValue = new ImpExpConfigCUDListDataContract();
                            }
                            if (returnValue.NewEntities == null)
                            {
                                returnValue.NewEntities = new CustomListDataContract<ImpExpConfigCreateDataContract>();
                                returnValue.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ImpExpConfigCreateDataContract>();
                            }
                            returnValue.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // Removed ids are copied in order with no check against the ids being updated, so
                // a model with RemovedIds {7} and no values gives a contract holding only
                // DeletedEntities {7}.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // DELETE
                    if (returnValue == null)
                    {
                        returnValue = new ImpExpConfigCUDListDataContract();
                    }
                    if (returnValue.DeletedEntities == null)
                    {
                        returnValue.DeletedEntities = new CustomListDataContract<long>();
                        returnValue.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long l in model.RemovedIds)
                    {
                        returnValue.DeletedEntities.Add(l);
                    }
                }
            }

            // This is null when nothing was collected above.
            return returnValue;
        }

        /// <summary>
        /// Maps a returned CUD contract back onto the existing node tree.
        /// ModelsAdapterHelper.TransformLists does the list work, and this method only fixes its
        /// type arguments and passes the contract, the current tree and a fresh empty tree. It also
        /// supplies the two Transform overloads that apply a create contract or an update contract
        /// to an ImpExpConfigModel. The delegate types pick those overloads by signature, so their
        /// parameter lists must stay as they are.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists
                <Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigCUDListDataContract,
                Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigCreateDataContract,
                Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigUpdateDataContract,
                ImpExpConfigModelValueNode,
                ImpExpConfigModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigModelValueNode>(),
                new Func<ImpExpConfigModel, Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigCreateDataContract, ImpExpConfigModel>(Transform),
                new Func<ImpExpConfigModel, Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigUpdateDataContract, ImpExpConfigModel>(Transform));
        }
        #endregion ImpExpConfig

        #region ImpExpConfigEntityProperty
        /// <summary>
        /// Applies the same split as the ImpExpConfig version to entity property nodes: an Id above
        /// zero means update, and a null or non-positive Id means create. RemovedIds become
        /// DeletedEntities, and null is returned when nothing was found.
        /// </summary>
        public static ImpExpConfigEntityPropertyCUDListDataContract TransformToCUDList(ImpExpConfigEntityPropertyModelValueNodeCollectionValueNode model)
        {
            ImpExpConfigEntityPropertyCUDListDataContract returnValue = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ImpExpConfigEntityPropertyModelValueNode node in model.Value)
                    {
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            // UPDATE
                            if (returnValue == null)
                            {
                                returnValue = new ImpExpConfigEntityPropertyCUDListDataContract();
                            }
                            if (returnValue.ExistingEntities == null)
                            {
                                returnValue.ExistingEntities = new CustomListDataContract<ImpExpConfigEntityPropertyUpdateDataContract>();
                                returnValue.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ImpExpConfigEntityPropertyUpdateDataContract>();
                            }
                            returnValue.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            // CREATE
                            if (returnValue == null)
                            {
                                returnValue = new ImpExpConfigEntityPropertyCUDListDataContract();
                            }
                            if (returnValue.NewEntities == null)
                            {
                                returnValue.NewEntities = new CustomListDataContract<ImpExpConfigEntityPropertyCreateDataContract>();
                                returnValue.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ImpExpConfigEntityPropertyCreateDataContract>();
                            }
                            returnValue.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // DELETE
                    if (returnValue == null)
                    {
                        returnValue = new ImpExpConfigEntityPropertyCUDListDataContract();
                    }
                    if (returnValue.DeletedEntities == null)
                    {
                        returnValue.DeletedEntities = new CustomListDataContract<long>();
                        returnValue.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long l in model.RemovedIds)
                    {
                        returnValue.DeletedEntities.Add(l);
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Merges the tree for entity properties in the same way as the ImpExpConfig version,
        /// passing the create and update Transform overloads for ImpExpConfigEntityPropertyModel to
        /// ModelsAdapterHelper.TransformLists.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigEntityPropertyModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigEntityPropertyModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigEntityPropertyCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists
                <Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigEntityPropertyCUDListDataContract,
                Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigEntityPropertyCreateDataContract,
                Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigEntityPropertyUpdateDataContract,
                ImpExpConfigEntityPropertyModelValueNode,
                ImpExpConfigEntityPropertyModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigEntityPropertyModelValueNode>(),
                new Func<ImpExpConfigEntityPropertyModel, Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigEntityPropertyCreateDataContract, ImpExpConfigEntityPropertyModel>(Transform),
                new Func<ImpExpConfigEntityPropertyModel, Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigEntityPropertyUpdateDataContract, ImpExpConfigEntityPropertyModel>(Transform));
        }
        #endregion ImpExpConfigEntityProperty

        #region ImpExpConfigSearchOrderParam
        #region Transform methods for ImpExpConfigSearchOrderParam
        /// <summary>
        /// Wraps each search-order contract in its own value node under one parent. The result is
        /// never null, because a null list is replaced by an empty node.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigSearchOrderParamValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigSearchOrderParamValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigSearchOrderParamValueNode>();
            }
            // When contracts are present the incoming list is replaced rather than appended to, so
            // any children it held are dropped. When enumDcList is null or empty, the incoming
            // list, or the new empty one, is returned unchanged. Three contracts give a fresh node
            // with three children in source order.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigSearchOrderParamValueNode>();
                // Copies the more-entities flag onto the tree so that the reverse overload can
                // hand it back to the contract.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ImpExpConfigSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reverses the overload above by collecting the contract held by each child node into a
        /// list data contract. The return value is never null. For a null node or one without
        /// children, it is a bare list whose Items this method does not set.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ImpExpConfigSearchOrderParamValueNode> node)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract> list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract>();
                // HasMoreChildNodes is copied back into HasMoreEntities, matching the copy in the
                // forward direction.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ImpExpConfigSearchOrderParamValueNode valueNode in node.ChildNodes)
                {
                    // Children without a value, or whose value holds none, are skipped. Three
                    // children with one empty give two items, so the count can be lower than
                    // ChildNodesCount.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        list.Items.Add(valueNode.Value.Value);
                    }
                }
            }
            return list;
        }
        #endregion Transform methods for ImpExpConfigSearchOrderParam

        #endregion ImpExpConfigSearchOrderParam
    }
}
