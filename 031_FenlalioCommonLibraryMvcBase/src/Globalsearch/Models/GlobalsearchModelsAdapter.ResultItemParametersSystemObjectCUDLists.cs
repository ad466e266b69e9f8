/*
 * Converts editable collections of global-search result items, global-search management parameters
 * and system objects between the MVC tree models and their create/update/delete list contracts.
 * For each of the three types, TransformToCUDList walks the model's value nodes and its
 * RemovedIds, sorting entries by Id into new, existing and deleted lists. Transform goes the other
 * way by handing a contract to ModelsAdapterHelper.TransformLists to build a node collection. The
 * per-item conversions are delegated to TransformToCreate, TransformToUpdate and Transform
 * overloads declared elsewhere in this partial class. The three pairs of methods keep no shared
 * state and can be called in any order.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models{
    /// <summary>
    /// Transform from model to contract and vice versa
    /// </summary>
    public static partial class GlobalsearchModelsAdapter
    {
        /// <summary>
        /// Transform to CUDList
        /// </summary>
        /// <param name="model">The model</param>
        /// <returns>Transformed list</returns>
        public static GlobalSearchResultItemCUDListDataContract TransformToCUDList(GlobalSearchResultItemModelValueNodeCollectionValueNode model)
        {
            // The contract stays null until at least one new, existing or deleted entry is found.
            // A null model, a model with no value, or a model whose value and removed IDs are both
            // empty therefore returns null rather than an empty contract, and callers must handle
            // null.
            GlobalSearchResultItemCUDListDataContract dataContract = null;
            if (model != null)
            {
                // HasValue gates only the create/update pass. Removed IDs below are still read
                // when it is false, so a model holding only deletions yields a contract with just
                // DeletedEntities set.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An Id that is missing or not positive marks an entity not yet stored: Id
                        // null, 0 or -3 goes to NewEntities, while Id 7 goes to ExistingEntities.
                        // item.Value is dereferenced here, so every node in the collection must
                        // carry a non-null value.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The container and each of its sub-lists are created lazily and only
                            // once, so later items append to the same lists. A batch with only new
                            // items leaves ExistingEntities and DeletedEntities null.
                            if (dataContract == null) 
                                dataContract = new GlobalSearchResultItemCUDListDataContract();
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities =
                                    new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GlobalSearchResultItemCreateDataContract>();
                                // The wrapper's Items is given a fresh CustomList before the first
                                // Add, so the entries have a backing list to go into.
                                dataContract.NewEntities.Items =
                                    new Collections.CustomList<GlobalSearchResultItemCreateDataContract>();
                            }
                                
                            // Entries keep the order of model.Value within each of the two lists,
                            // but the split separates them. A mixed sequence such as [new,
                            // existing, new] becomes NewEntities [1st, 3rd] and ExistingEntities
                            // [2nd].
                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContract == null)
                                dataContract = new GlobalSearchResultItemCUDListDataContract();
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities =
                                    new Fenlalio.CommonLibrary.SOA.CustomListDataContract<GlobalSearchResultItemUpdateDataContract>();
                                dataContract.ExistingEntities.Items =
                                    new Collections.CustomList<GlobalSearchResultItemUpdateDataContract>();
                            }
                                
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletions are handled after the value pass and do not depend on it. A null or
                // empty RemovedIds adds nothing and does not create the container.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null) 
                        dataContract = new GlobalSearchResultItemCUDListDataContract();
                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    // IDs are copied one by one in their original order with no filtering, so
                    // duplicates or non-positive values in RemovedIds pass through unchanged. An
                    // ID can also appear both here and among ExistingEntities if the model holds
                    // it in both places.
                    foreach (var id in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(id);
                    }
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Transform from contract to model
        /// </summary>
        /// <param name="list">The value node</param>
        /// <param name="dc">The data contract</param>
        /// <returns>The resulting model</returns>
        public static NodeBase<GlobalSearchResultItemModelValueNode> Transform(NodeBase<GlobalSearchResultItemModelValueNode> list, GlobalSearchResultItemCUDListDataContract dc)
        {
            // The conversion back is delegated wholesale: dc and the current list are passed
            // together with a freshly built empty NodeBase. The two Transform arguments are method
            // groups that the compiler binds to whichever overloads of this class match the two
            // delegate parameters TransformLists declares.
            return ModelsAdapterHelper.TransformLists<GlobalSearchResultItemCUDListDataContract, GlobalSearchResultItemCreateDataContract, GlobalSearchResultItemUpdateDataContract, GlobalSearchResultItemModelValueNode, GlobalSearchResultItemModel>(dc,
                list,
                new NodeBase<GlobalSearchResultItemModelValueNode>(),
                Transform,
                Transform);
        }

        /// <summary>
        /// Transform to CUDList
        /// </summary>
        /// <param name="model">The model</param>
        /// <returns>Transformed list</returns>
        public static ManagementGlobalSearchParametersCUDListDataContract TransformToCUDList(ManagementGlobalSearchParametersModelValueNodeCollectionValueNode model)
        {
            // Starts null for the same reason as in the search-result method: the
            // management-parameter contract is only created when something is actually added to
            // it.
            ManagementGlobalSearchParametersCUDListDataContract dataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Same rule as for the search-result items: a null or non-positive Id
                        // means create, and any positive Id means update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContract == null) 
                                dataContract = new ManagementGlobalSearchParametersCUDListDataContract();
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities =
                                    new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ManagementGlobalSearchParametersCreateDataContract>();
                                dataContract.NewEntities.Items =
                                    new Collections.CustomList<ManagementGlobalSearchParametersCreateDataContract>();
                            }
                                
                            // Parameters without a stored Id are converted by the
                            // TransformToCreate overload that the compiler picks from item.Value's
                            // static type.
                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContract == null)
                                dataContract = new ManagementGlobalSearchParametersCUDListDataContract();
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities =
                                    new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ManagementGlobalSearchParametersUpdateDataContract>();
                                dataContract.ExistingEntities.Items =
                                    new Collections.CustomList<ManagementGlobalSearchParametersUpdateDataContract>();
                            }
                                
                            // Parameters with a positive Id are converted by the matching
                            // TransformToUpdate overload and kept in model order.
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed parameter IDs are appended after creates and updates, even when HasValue
                // is false.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null) 
                        dataContract = new ManagementGlobalSearchParametersCUDListDataContract();
                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(id);
                    }
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Transform from contract to model
        /// </summary>
        /// <param name="list">The value node</param>
        /// <param name="dc">The data contract</param>
        /// <returns>The resulting model</returns>
        public static NodeBase<ManagementGlobalSearchParametersModelValueNode> Transform(NodeBase<ManagementGlobalSearchParametersModelValueNode> list, ManagementGlobalSearchParametersCUDListDataContract dc)
        {
            // Mirrors the search-result Transform, only with the parameter contract, model and
            // value-node types. A new empty NodeBase is built on every call and passed along with
            // list.
            return ModelsAdapterHelper.TransformLists<ManagementGlobalSearchParametersCUDListDataContract, ManagementGlobalSearchParametersCreateDataContract, ManagementGlobalSearchParametersUpdateDataContract, ManagementGlobalSearchParametersModelValueNode, ManagementGlobalSearchParametersModel>(dc,
                list,
                new NodeBase<ManagementGlobalSearchParametersModelValueNode>(),
                Transform,
                Transform);
        }

        /// <summary>
        /// Transform to CUDList
        /// </summary>
        /// <param name="model">The model</param>
        /// <returns>Transformed list</returns>
        public static SystemObjectCUDListDataContract TransformToCUDList(SystemObjectModelValueNodeCollectionValueNode model)
        {
            // Null until a system object or removed ID is seen, so an edit with nothing in it
            // yields null.
            SystemObjectCUDListDataContract dataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An Id that is null or ≤ 0 routes a system object to creation, while for
                        // example Id 12 routes it to update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContract == null) 
                                dataContract = new SystemObjectCUDListDataContract();
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities =
                                    new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SystemObjectCreateDataContract>();
                                dataContract.NewEntities.Items =
                                    new Collections.CustomList<SystemObjectCreateDataContract>();
                            }
                                
                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContract == null)
                                dataContract = new SystemObjectCUDListDataContract();
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities =
                                    new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SystemObjectUpdateDataContract>();
                                dataContract.ExistingEntities.Items =
                                    new Collections.CustomList<SystemObjectUpdateDataContract>();
                            }
                                
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A null RemovedIds is tolerated here. Only a non-empty set creates
                // DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null) 
                        dataContract = new SystemObjectCUDListDataContract();
                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(id);
                    }
                }
            }
            // Returns either null or a contract in which only the lists that received entries are
            // non-null.
            return dataContract;
        }

        /// <summary>
        /// Transform from contract to model
        /// </summary>
        /// <param name="list">The value node</param>
        /// <param name="dc">The data contract</param>
        /// <returns>The resulting model</returns>
        public static NodeBase<SystemObjectModelValueNode> Transform(NodeBase<SystemObjectModelValueNode> list, SystemObjectCUDListDataContract dc)
        {
            // Same delegation as the other two Transform methods, typed for system objects.
            return ModelsAdapterHelper.TransformLists<SystemObjectCUDListDataContract, SystemObjectCreateDataContract, SystemObjectUpdateDataContract, SystemObjectModelValueNode, SystemObjectModel>(dc,
                list,
                new NodeBase<SystemObjectModelValueNode>(),
                Transform,
                Transform);
        }
    }
}
