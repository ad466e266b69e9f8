using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Trans = Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{

    /// <summary>
    /// Implements functionality which creates Model objects from Datcaontract and vice versa.
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Wraps given LovMasterItemModelValueNodeCollectionValueNode in CUD list.
        /// </summary>
        /// <param name="model">Lov master item model value node collection value node which is going to be converted to CUD list.</param>
        /// <returns>Instance of <see cref="Trans::LovMasterItemCUDListDataContract"/> which represents converted CUD list created from LovMasterItemModelValueNodeCollectionValueNode.</returns>
        public static Trans::LovMasterItemCUDListDataContract TransformToCUDList(LovMasterItemModelValueNodeCollectionValueNode model)
        {
            // Wraps the edited list values in one create, update and delete request.
            Trans::LovMasterItemCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    // Every node in Value must carry a non-null Value, because its Id is read
                    // without a check.
                    foreach (LovMasterItemModelValueNode node in model.Value)
                    {
                        // An item with no Id, or an Id of zero or below, has never been saved, so
                        // it goes to the create group; only a positive Id counts as existing. For
                        // example, Ids null, 0 and 5 give two creates and one update.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            // The contract is created only when the first item or removed id needs
                            // it, which keeps the null result for empty input.
                            if (dc == null)
                            {
                                dc = new Trans::LovMasterItemCUDListDataContract();
                            }
                            // Each group is created on first use, so a group with no entries stays
                            // null instead of becoming an empty list.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<Trans::LovMasterItemCreateDataContract>();
                                // Items is set straight after the wrapper is made so that the Add
                                // calls below always have a list to add to.
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Trans::LovMasterItemCreateDataContract>();
                            }
                            // Items are added in the order the form gave them.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new Trans::LovMasterItemCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<Trans::LovMasterItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Trans::LovMasterItemUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are checked even when HasValue is false, so a list whose items were
                // all deleted still yields a request that holds only deletions.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new Trans::LovMasterItemCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in order and as given; duplicates are not removed, and an id
                    // is not checked against the existing group.
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Null is returned when the model is null, or when it has no values and no removed
            // ids, so callers must treat null as "nothing to send" rather than as an empty
            // request.
            return dc;
        }
        
        /// <summary>
        /// Transforms LovMasterItemCUDListDataContract to a list of LovMasterItemModelValueNode. 
        /// </summary>
        /// <param name="list">List of LovMasterItemModelValueNode which is going to be updated from data contract.</param>
        /// <param name="dc">Data contract which is used to update given list.</param>
        /// <returns>Instance of <see cref="NodeBase{T}"/> which is updated using the given data contract.</returns>
        public static NodeBase<LovMasterItemModelValueNode> Transform(NodeBase<LovMasterItemModelValueNode> list, Trans::LovMasterItemCUDListDataContract dc)
        {
            // The same Transform name is passed twice; overload resolution picks one conversion
            // for created items and one for updated items from the expected delegate types. A new
            // NodeBase is given as the target, so the result is a fresh node, not the list passed
            // in.
            return ModelsAdapterHelper.TransformLists<Trans::LovMasterItemCUDListDataContract, 
                Trans::LovMasterItemCreateDataContract, Trans::LovMasterItemUpdateDataContract, LovMasterItemModelValueNode, LovMasterItemModel>(
                dc, list, new NodeBase<LovMasterItemModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Wraps given StringValuePairModelValueNodeCollectionValueNode in CUD list.
        /// </summary>
        /// <param name="model">String value pair model value node collection value node which is going to be converted to CUD list.</param>
        /// <returns>Instance of <see cref="Trans::StringValuePairCUDListDataContract"/> which represents converted CUD list created from StringValuePairModelValueNodeCollectionValueNode.</returns>
        public static Trans::StringValuePairCUDListDataContract TransformToCUDList(StringValuePairModelValueNodeCollectionValueNode model)
        {
            Trans::StringValuePairCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (StringValuePairModelValueNode node in model.Value)
                    {
                        // Same rule as for list values: a missing, zero or negative Id means a new
                        // item, and only a positive Id means an existing one.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new Trans::StringValuePairCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<Trans::StringValuePairCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Trans::StringValuePairCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new Trans::StringValuePairCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<Trans::StringValuePairUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Trans::StringValuePairUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions are collected even when there are no values, so clearing the whole
                // list still produces a request.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new Trans::StringValuePairCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Removed ids keep their order and are not de-duplicated.
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Null means there is nothing to send: the model was null, or it had no values and no
            // removed ids.
            return dc;
        }
        
        /// <summary>
        /// Transforms StringValuePairCUDListDataContract to a list of StringValuePairModelValueNode. 
        /// </summary>
        /// <param name="list">List of StringValuePairModelValueNode which is going to be updated from data contract.</param>
        /// <param name="dc">Data contract which is used to update given list.</param>
        /// <returns>Instance of <see cref="NodeBase{T}"/> which is updated using the given data contract.</returns>
        public static NodeBase<StringValuePairModelValueNode> Transform(NodeBase<StringValuePairModelValueNode> list, Trans::StringValuePairCUDListDataContract dc)
        {
            // Both conversions use the Transform overloads chosen by delegate type, and the merge
            // writes into a new NodeBase rather than the given list.
            return ModelsAdapterHelper.TransformLists<Trans::StringValuePairCUDListDataContract, 
                Trans::StringValuePairCreateDataContract, Trans::StringValuePairUpdateDataContract, StringValuePairModelValueNode, StringValuePairModel>(
                dc, list, new NodeBase<StringValuePairModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Wraps given StarredObjectModelValueNodeCollectionValueNode in CUD list.
        /// </summary>
        /// <param name="model">Starred object model value node collection value node which is going to be converted to CUD list.</param>
        /// <returns>Instance of <see cref="Trans::StarredObjectCUDListDataContract"/> which represents converted CUD list created from StarredObjectModelValueNodeCollectionValueNode.</returns>
        public static Trans::StarredObjectCUDListDataContract TransformToCUDList(StarredObjectModelValueNodeCollectionValueNode model)
        {
            Trans::StarredObjectCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (StarredObjectModelValueNode node in model.Value)
                    {
                        // A missing, zero or negative Id marks a starred item as new; a positive
                        // Id sends it as an update.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new Trans::StarredObjectCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<Trans::StarredObjectCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Trans::StarredObjectCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new Trans::StarredObjectCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<Trans::StarredObjectUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Trans::StarredObjectUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions are added even when HasValue is false, so unstarring every item still
                // gives a request.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new Trans::StarredObjectCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Removed ids are copied in order, duplicates included.
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Null is returned when there are no items and no removed ids to send.
            return dc;
        }
        
        /// <summary>
        /// Transforms StarredObjectCUDListDataContract to a list of StarredObjectModelValueNode. 
        /// </summary>
        /// <param name="list">List of StarredObjectModelValueNode which is going to be updated from data contract.</param>
        /// <param name="dc">Data contract which is used to update given list.</param>
        /// <returns>Instance of <see cref="NodeBase{T}"/> which is updated using the given data contract.</returns>
        public static NodeBase<StarredObjectModelValueNode> Transform(NodeBase<StarredObjectModelValueNode> list, Trans::StarredObjectCUDListDataContract dc)
        {
            // The same Transform name serves both conversions through overload resolution, and the
            // result is built in a new NodeBase.
            return ModelsAdapterHelper.TransformLists<Trans::StarredObjectCUDListDataContract, 
                Trans::StarredObjectCreateDataContract, Trans::StarredObjectUpdateDataContract, StarredObjectModelValueNode, StarredObjectModel>(
                dc, list, new NodeBase<StarredObjectModelValueNode>(), Transform, Transform);
        }
        
    }
}
