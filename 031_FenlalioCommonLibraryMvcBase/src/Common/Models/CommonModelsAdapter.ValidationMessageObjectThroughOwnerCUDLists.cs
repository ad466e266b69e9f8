/*
 * Converts edited tree-model collections into create/update/delete bundles for service calls, and
 * converts such bundles back into tree nodes, for three entity kinds: validation message objects,
 * counter type mappings and owners. Each kind has a TransformToCUDList method that sorts the
 * model's items by Id into new and existing entries and copies its removed ids as deletions. Each
 * kind also has a Transform overload that passes the bundle, the current node list and the
 * per-item Transform overloads to ModelsAdapterHelper.TransformLists. The per-item
 * TransformToCreate, TransformToUpdate and Transform overloads they call live in other parts of
 * this partial class.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using VCSCC = Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Builds the bundle in one pass over the items, followed by one pass over the removed ids.
        /// Each item goes either to NewEntities through TransformToCreate or to ExistingEntities
        /// through TransformToUpdate. Item order is preserved within each list. A null model, or a
        /// model with no items and no removed ids, yields null rather than an empty bundle, so
        /// callers must handle a null result.
        /// </summary>
        public static VCSCC.ValidationMessageObjectCUDListDataContract TransformToCUDList(ValidationMessageObjectModelValueNodeCollectionValueNode model)
        {
            // The bundle is created lazily by whichever branch first needs it, so it stays null
            // when there is nothing to send.
            VCSCC.ValidationMessageObjectCUDListDataContract dcList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ValidationMessageObjectModelValueNode item in model.Value)
                    {
                        // An item counts as new when its Id is missing or not positive. For
                        // example, Id null, 0 or -3 each go to NewEntities, while Id 7 goes to
                        // ExistingEntities. The HasValue test on the right side repeats the one on
                        // the left and does not change the result.
                        if (!item.Value.Id.HasValue || (item.Value.Id.Value <= 0 && item.Value.Id.HasValue))
                        {
                            if (dcList == null)
                            {
                                dcList = new VCSCC.ValidationMessageObjectCUDListDataContract();
                            }
                            // The wrapper and its Items list are created together the first time a
                            // new entity is seen. A bundle with only updates or only deletions
                            // therefore leaves NewEntities null instead of holding an empty list.
                            if (dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<VCSCC.ValidationMessageObjectCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<VCSCC.ValidationMessageObjectCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dcList == null)
                            {
                                dcList = new VCSCC.ValidationMessageObjectCUDListDataContract();
                            }
                            // ExistingEntities follows the same lazy rule, so it is null when
                            // every item has a missing or non-positive Id.
                            if (dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<VCSCC.ValidationMessageObjectUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<VCSCC.ValidationMessageObjectUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Deletions are read even when HasValue is false, so a model whose items were all
                // removed still produces a bundle that holds only DeletedEntities. An empty
                // RemovedIds collection is skipped, so it creates no bundle and no empty list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcList == null)
                    {
                        dcList = new VCSCC.ValidationMessageObjectCUDListDataContract();
                    }
                    if (dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied one by one in their stored order, and duplicates are not
                    // filtered out.
                    foreach (long item in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(item);
                    }
                }
            }
            // The result is null, or a bundle in which only the lists that received entries are
            // non-null.
            return dcList;
        }

        /// <summary>
        /// Hands the service bundle, the current node list and a newly created empty NodeBase to
        /// ModelsAdapterHelper.TransformLists, together with two Transform method groups. The
        /// generic arguments fix the create and update contract types, so overload resolution binds
        /// each method group to the matching per-item Transform overload for those contract types.
        /// The value returned by the helper is passed straight back to the caller.
        /// </summary>
        public static NodeBase<ValidationMessageObjectModelValueNode> Transform(NodeBase<ValidationMessageObjectModelValueNode> list, VCSCC.ValidationMessageObjectCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<VCSCC.ValidationMessageObjectCUDListDataContract, VCSCC.ValidationMessageObjectCreateDataContract, VCSCC.ValidationMessageObjectUpdateDataContract, ValidationMessageObjectModelValueNode, ValidationMessageObjectModel>
                (dc, list, new NodeBase<ValidationMessageObjectModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Applies the same rules as the validation message version to counter type mappings. Items
        /// with a missing or non-positive Id become create contracts, the rest become update
        /// contracts, and removed ids become deletions. It returns null when there is nothing to
        /// send.
        /// </summary>
        public static VCSCC.CounterTypeMappingCUDListDataContract TransformToCUDList(CounterTypeMappingModelValueNodeCollectionValueNode model)
        {
            VCSCC.CounterTypeMappingCUDListDataContract dcList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CounterTypeMappingModelValueNode item in model.Value)
                    {
                        if (!item.Value.Id.HasValue || (item.Value.Id.Value <= 0 && item.Value.Id.HasValue))
                        {
                            if (dcList == null)
                            {
                                dcList = new VCSCC.CounterTypeMappingCUDListDataContract();
                            }
                            if (dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<VCSCC.CounterTypeMappingCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<VCSCC.CounterTypeMappingCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dcList == null)
                            {
                                dcList = new VCSCC.CounterTypeMappingCUDListDataContract();
                            }
                            if (dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<VCSCC.CounterTypeMappingUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<VCSCC.CounterTypeMappingUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcList == null)
                    {
                        dcList = new VCSCC.CounterTypeMappingCUDListDataContract();
                    }
                    if (dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long item in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(item);
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Gives counter type mapping nodes the same helper call. The generic arguments select the
        /// counter type mapping create and update contracts.
        /// </summary>
        public static NodeBase<CounterTypeMappingModelValueNode> Transform(NodeBase<CounterTypeMappingModelValueNode> list, VCSCC.CounterTypeMappingCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<VCSCC.CounterTypeMappingCUDListDataContract, VCSCC.CounterTypeMappingCreateDataContract, VCSCC.CounterTypeMappingUpdateDataContract, CounterTypeMappingModelValueNode, CounterTypeMappingModel>
                (dc, list, new NodeBase<CounterTypeMappingModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Applies the same rules to owners. The Id test decides between TransformToCreate and
        /// TransformToUpdate, RemovedIds fill DeletedEntities, and the bundle stays null unless at
        /// least one entry is added.
        /// </summary>
        public static VCSCC.OwnerCUDListDataContract TransformToCUDList(OwnerModelValueNodeCollectionValueNode model)
        {
            VCSCC.OwnerCUDListDataContract dcList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (OwnerModelValueNode item in model.Value)
                    {
                        if (!item.Value.Id.HasValue || (item.Value.Id.Value <= 0 && item.Value.Id.HasValue))
                        {
                            if (dcList == null)
                            {
                                dcList = new VCSCC.OwnerCUDListDataContract();
                            }
                            if (dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<VCSCC.OwnerCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<VCSCC.OwnerCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dcList == null)
                            {
                                dcList = new VCSCC.OwnerCUDListDataContract();
                            }
                            if (dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<VCSCC.OwnerUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<VCSCC.OwnerUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcList == null)
                    {
                        dcList = new VCSCC.OwnerCUDListDataContract();
                    }
                    if (dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long item in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(item);
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Gives owner nodes the same helper call, with the owner contract types and OwnerModel
        /// selecting the per-item Transform overloads.
        /// </summary>
        public static NodeBase<OwnerModelValueNode> Transform(NodeBase<OwnerModelValueNode> list, VCSCC.OwnerCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<VCSCC.OwnerCUDListDataContract, VCSCC.OwnerCreateDataContract, VCSCC.OwnerUpdateDataContract, OwnerModelValueNode, OwnerModel>
                (dc, list, new NodeBase<OwnerModelValueNode>(), Transform, Transform);
        }

    }
}
