/*
 * Converts edited tree-model collections of node configurations and deployed application infos
 * into create/update/delete contract lists, and merges such lists back into tree nodes through
 * ModelsAdapterHelper.TransformLists. Node type lists are converted in both directions between
 * tree nodes and custom list contracts. The two TransformToCUDList methods follow the same rules:
 * they sort items into new or existing entities by their Id, and they copy removed ids into the
 * deleted entities.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    /// <summary>
    /// Static adapter methods that transforms MVC models to data contracts and vise-versa.
    /// </summary>
    public static partial class ConfigurationModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null or holds neither items nor removed ids. Otherwise
        /// each item goes to NewEntities when its Id is null or not positive, and to
        /// ExistingEntities when its Id is positive. For example, items with Ids null, 0 and 7 plus
        /// RemovedIds {3} give two new entities, one existing entity and DeletedEntities {3}.
        /// </summary>
        public static NodeConfigurationCUDListDataContract TransformToCUDList(
            NodeConfigurationModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry is added, so callers can read a null result as no
            // changes at all.
            NodeConfigurationCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (NodeConfigurationModelValueNode item in model.Value)
                    {
                        // Each item's Value is dereferenced directly, so every item in the
                        // collection must carry a non-null model.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // in case the ID is null -> create,
                            if (cudList == null)
                                cudList = new NodeConfigurationCUDListDataContract();
                            // The wrapper and its Items list are both created before the first
                            // Add, and only on the first entity of that kind. Entity kinds that
                            // never occur stay null rather than empty.
                            if(cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<NodeConfigurationCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<NodeConfigurationCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                                cudList = new NodeConfigurationCUDListDataContract();

                            if(cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<NodeConfigurationUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<NodeConfigurationUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are checked even when HasValue is false, so an edit that only
                // deletes still yields a list. Ids are copied in order without removing
                // duplicates.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                        cudList = new NodeConfigurationCUDListDataContract();
                    
                    if(cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }
            return cudList;
        }

        /// <summary>
        /// The Transform method group is passed twice. The compiler picks the overloads that match
        /// the delegate types TransformLists expects, one for created entities and one for updated
        /// entities. A fresh NodeBase is supplied to the helper as the target node.
        /// </summary>
        public static NodeBase<NodeConfigurationModelValueNode> Transform(NodeBase<NodeConfigurationModelValueNode> list,
            NodeConfigurationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<NodeConfigurationCUDListDataContract, NodeConfigurationCreateDataContract,
                NodeConfigurationUpdateDataContract, NodeConfigurationModelValueNode, NodeConfigurationModel>(dc, list,
                new NodeBase<NodeConfigurationModelValueNode>(),
                Transform,
                Transform);
        }

        /// <summary>
        /// Applies the same create, update and delete split as the node configuration overload to
        /// deployed application info items.
        /// </summary>
        public static DeployedApplicationInfoCUDListDataContract TransformToCUDList(
            DeployedApplicationInfoModelValueNodeCollectionValueNode model)
        {
            DeployedApplicationInfoCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (DeployedApplicationInfoModelValueNode item in model.Value)
                    {
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // in case the ID is null -> create,
                            if (cudList == null)
                                cudList = new DeployedApplicationInfoCUDListDataContract();
                            if(cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<DeployedApplicationInfoCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<DeployedApplicationInfoCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                                cudList = new DeployedApplicationInfoCUDListDataContract();

                            if(cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<DeployedApplicationInfoUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<DeployedApplicationInfoUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                        cudList = new DeployedApplicationInfoCUDListDataContract();
                    
                    if(cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }
            return cudList;
        }

        /// <summary>
        /// Mirrors the node configuration overload and hands the deployed application info types to
        /// the shared helper.
        /// </summary>
        public static NodeBase<DeployedApplicationInfoModelValueNode> Transform(NodeBase<DeployedApplicationInfoModelValueNode> list,
            DeployedApplicationInfoCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DeployedApplicationInfoCUDListDataContract, DeployedApplicationInfoCreateDataContract,
                DeployedApplicationInfoUpdateDataContract, DeployedApplicationInfoModelValueNode, DeployedApplicationInfoModel>(dc, list,
                new NodeBase<DeployedApplicationInfoModelValueNode>(),
                Transform,
                Transform);
        }

        /// <summary>
        /// A null list becomes an empty node. When the contract holds entries, a new node replaces
        /// the passed list, so any existing children are discarded. An empty or null contract
        /// returns the passed list unchanged.
        /// </summary>
        public static NodeBase<NodeTypeValueNode> Transform(NodeBase<NodeTypeValueNode> list,
            CustomListDataContract<NodeTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<NodeTypeValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<NodeTypeValueNode>();
                // Carries the contract's paging flag onto the node so the view knows more entries
                // exist.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new NodeTypeValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Always returns a non-null contract. When the node is null or has no children, the
        /// contract is returned exactly as its constructor leaves it.
        /// </summary>
        public static CustomListDataContract<NodeTypeDataContract> Transform(
            NodeBase<NodeTypeValueNode> node)
        {
            CustomListDataContract<NodeTypeDataContract> list = new CustomListDataContract<NodeTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<NodeTypeDataContract>();
                list.Items = new CustomList<NodeTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;

                foreach (NodeTypeValueNode item in node.ChildNodes)
                {
                    // Children without a value are skipped, so the contract may hold fewer items
                    // than ChildNodesCount. item.Value.Value unwraps the value node to the stored
                    // data contract.
                    if (item.HasValue && item.Value != null)
                    {
                        list.Items.Add(item.Value.Value);
                    }
                }
            }
            return list;
        }
    }
}
