/*
 * Translates edited lists of three kinds of configuration entries between the view-model tree and
 * service data contracts, in both directions. Each TransformToCUDList walks a collection node and
 * sorts its children by Id. A child with no Id, or with an Id of zero or less, goes to the create
 * list, and a child with a positive Id goes to the update list. The node's RemovedIds are copied
 * into the delete list. The contract and its inner lists are made only on first use, so input that
 * yields nothing returns null rather than an empty contract. Each Transform overload goes the
 * other way, handing the contract, the current list and a fresh empty node to
 * ModelsAdapterHelper.TransformLists with per-item Transform conversions chosen by overload
 * resolution.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null, or when it has neither values nor removed ids, so
        /// callers must check for null before reading any of the three lists.
        /// </summary>
        public static ServiceDirectInvitationConfigurationCUDListDataContract TransformToCUDList(ServiceDirectInvitationConfigurationModelValueNodeCollectionValueNode model)
        {
            ServiceDirectInvitationConfigurationCUDListDataContract result = null;
            if (model != null)
            {
                // Children are examined only when HasValue is set, but removals below are still
                // collected when it is not.
                if (model.HasValue)
                {
                    foreach (var child in model.Value)
                    {
                        // An Id that is null, zero or negative marks an entry not yet stored, so
                        // Id -3 goes to NewEntities while Id 42 goes to ExistingEntities.
                        if(!child.Value.Id.HasValue || child.Value.Id.Value <= 0)
                        {
                            // The contract is created lazily, so it exists only if at least one
                            // entry or removal is found.
                            if(result == null)
                                result = new ServiceDirectInvitationConfigurationCUDListDataContract();

                            // The wrapper and its Items list are created together the first time a
                            // new entry appears and are reused for every later one.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract>();
                                result.NewEntities.Items = new CustomList<ServiceDirectInvitationConfigurationCreateDataContract>();
                            }

                            // TransformToCreate is picked by the type of child.Value from the
                            // overloads of this partial class.
                            result.NewEntities.Add(TransformToCreate(child.Value));
                        } else
                        {
                            if (result == null)
                                result = new ServiceDirectInvitationConfigurationCUDListDataContract();

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<ServiceDirectInvitationConfigurationUpdateDataContract>();
                            }
                            // TransformToUpdate is chosen by overload in the same way, so update
                            // items keep their positive Id.
                            result.ExistingEntities.Add(TransformToUpdate(child.Value));
                        }
                    }
                }

                // Removals are handled apart from HasValue, so a list whose entries were all
                // removed still yields a contract holding only DeletedEntities.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new ServiceDirectInvitationConfigurationCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are added in the order given, with duplicates kept as they are.
                    foreach(var id in model.RemovedIds)
                        result.DeletedEntities.Add(id);
                }
            }          
            return result;
        }

        /// <summary>
        /// The generic arguments name the contract, its create and update item types, the node type
        /// and the model type, so the helper can apply the two Transform method groups to the
        /// items; the result is built into the new empty NodeBase passed here.
        /// </summary>
        public static NodeBase<ServiceDirectInvitationConfigurationModelValueNode> Transform(NodeBase<ServiceDirectInvitationConfigurationModelValueNode> list, ServiceDirectInvitationConfigurationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ServiceDirectInvitationConfigurationCUDListDataContract, ServiceDirectInvitationConfigurationCreateDataContract, ServiceDirectInvitationConfigurationUpdateDataContract, ServiceDirectInvitationConfigurationModelValueNode, ServiceDirectInvitationConfigurationModel>
                (dc, list, new NodeBase<ServiceDirectInvitationConfigurationModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Applies the same rules as the direct invitation version: Id null or at most zero goes to
        /// NewEntities, a positive Id goes to ExistingEntities, RemovedIds go to DeletedEntities,
        /// and null is returned when none apply.
        /// </summary>
        public static MenuConfigurationElementCUDListDataContract TransformToCUDList(MenuConfigurationElementModelValueNodeCollectionValueNode model)
        {
            MenuConfigurationElementCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var child in model.Value)
                    {
                        // For example, children with Ids null, 5 and 0, plus RemovedIds {7}, yield
                        // two create items, one update item and the single deleted id 7.
                        if(!child.Value.Id.HasValue || child.Value.Id.Value <= 0)
                        {
                            if(result == null)
                                result = new MenuConfigurationElementCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<MenuConfigurationElementCreateDataContract>();
                                result.NewEntities.Items = new CustomList<MenuConfigurationElementCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(child.Value));
                        } else
                        {
                            if (result == null)
                                result = new MenuConfigurationElementCUDListDataContract();

                            // The update list is created separately from the create list, so a
                            // contract may hold one without the other.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<MenuConfigurationElementUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<MenuConfigurationElementUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(child.Value));
                        }
                    }
                }

                // Requiring Count greater than zero keeps an empty removal list from creating a
                // contract on its own.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new MenuConfigurationElementCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach(var id in model.RemovedIds)
                        result.DeletedEntities.Add(id);
                }
            }          
            // Null here means there was nothing to create, update or delete.
            return result;
        }

        /// <summary>
        /// Passes the menu element contract and list to the shared helper, with Transform overloads
        /// for menu element items chosen by the generic arguments.
        /// </summary>
        public static NodeBase<MenuConfigurationElementModelValueNode> Transform(NodeBase<MenuConfigurationElementModelValueNode> list, MenuConfigurationElementCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MenuConfigurationElementCUDListDataContract, MenuConfigurationElementCreateDataContract, MenuConfigurationElementUpdateDataContract, MenuConfigurationElementModelValueNode, MenuConfigurationElementModel>
                (dc, list, new NodeBase<MenuConfigurationElementModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Handles page element parameters with the same split by Id and the same lazy creation, so
        /// a null model returns null without allocating anything.
        /// </summary>
        public static PageConfigurationElementParameterCUDListDataContract TransformToCUDList(PageConfigurationElementParameterModelValueNodeCollectionValueNode model)
        {
            PageConfigurationElementParameterCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var child in model.Value)
                    {
                        // A zero Id counts as new here just as a missing one does, so only
                        // strictly positive Ids produce update items.
                        if(!child.Value.Id.HasValue || child.Value.Id.Value <= 0)
                        {
                            if(result == null)
                                result = new PageConfigurationElementParameterCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<PageConfigurationElementParameterCreateDataContract>();
                                result.NewEntities.Items = new CustomList<PageConfigurationElementParameterCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(child.Value));
                        } else
                        {
                            if (result == null)
                                result = new PageConfigurationElementParameterCUDListDataContract();

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<PageConfigurationElementParameterUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<PageConfigurationElementParameterUpdateDataContract>();
                            }
                            // Each positive-Id child becomes one update item, in the order the
                            // collection yields them.
                            result.ExistingEntities.Add(TransformToUpdate(child.Value));
                        }
                    }
                }

                // Deleted ids are gathered after all values, so they never mix with the create or
                // update items.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new PageConfigurationElementParameterCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Every id is copied as given; it is not checked against the Ids of the
                    // remaining children.
                    foreach(var id in model.RemovedIds)
                        result.DeletedEntities.Add(id);
                }
            }          
            return result;
        }

        /// <summary>
        /// Goes from contract back to tree for page element parameters, returning the node the
        /// helper fills rather than the list passed in.
        /// </summary>
        public static NodeBase<PageConfigurationElementParameterModelValueNode> Transform(NodeBase<PageConfigurationElementParameterModelValueNode> list, PageConfigurationElementParameterCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PageConfigurationElementParameterCUDListDataContract, PageConfigurationElementParameterCreateDataContract, PageConfigurationElementParameterUpdateDataContract, PageConfigurationElementParameterModelValueNode, PageConfigurationElementParameterModel>
                (dc, list, new NodeBase<PageConfigurationElementParameterModelValueNode>(), Transform, Transform);
        }
    }
}
