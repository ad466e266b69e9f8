/*
 * Turns an edited collection of model value nodes into a create/update/delete batch for the
 * service layer, and turns such a batch back into a node collection. The Long,
 * DateRuleSpecificHours and MoreInfo types each get one pair of methods with the same logic.
 * TransformToCUDList sorts each node by its Id: a positive Id goes to ExistingEntities as an
 * update contract, and any other Id goes to NewEntities as a create contract. RemovedIds are
 * copied into DeletedEntities. Transform hands the reverse direction to
 * ModelsAdapterHelper.TransformLists, passing this class's own Transform overloads as the per-item
 * converters.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null or when there is nothing to send: no values and no
        /// removed ids. Callers must therefore handle a null batch as well as null sub-lists.
        /// </summary>
        public static LongCUDListDataContract TransformToCUDList(LongModelValueNodeCollectionValueNode model)
        {
            // The batch is created lazily, on the first item or removed id that needs it, so an
            // empty edit stays null.
            LongCUDListDataContract cudList = null;
            if (model != null)
            {
                // HasValue is checked only for the value list. Removed ids are still collected
                // below even when HasValue is false, so a pure-deletion edit yields a batch with
                // only DeletedEntities set.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A null, zero or negative Id counts as unsaved and is routed to creation.
                        // For example, nodes with Ids 5, null and 0 give one update (Id 5) and two
                        // creates.
                        if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
                        {
                            if (cudList == null)
                            {
                                cudList = new LongCUDListDataContract();
                            }
                            // Each sub-list is created only when its first entry appears, so a
                            // category with no entries stays null rather than empty.
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new SOA.CustomListDataContract<LongUpdateDataContract>()
                                {
                                    Items = new Collections.CustomList<LongUpdateDataContract>()
                                };
                            }
                            // TransformToUpdate is the overload matching the Long node value type.
                            // Its Id is kept, so the service can find the stored entity.
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new LongCUDListDataContract();
                            }
                            // This follows the same lazy rule as ExistingEntities. Batches with
                            // only updates leave NewEntities null.
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new SOA.CustomListDataContract<LongCreateDataContract>()
                                {
                                    Items = new Collections.CustomList<LongCreateDataContract>()
                                };
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // A null or empty RemovedIds adds nothing, so DeletedEntities stays null and the
                // batch may still be null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new LongCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new SOA.CustomListDataContract<long>()
                        {
                            Items = new Collections.CustomList<long>()
                        };
                    }
                    // Ids are copied in order and without filtering. Duplicates or non-positive
                    // ids pass through unchanged.
                    foreach (var id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }
            // The result is null if neither branch created the batch. For example, a model with
            // HasValue false and RemovedIds empty gives null.
            return cudList;
        }
        /// <summary>
        /// This is the reverse direction, and its result comes from TransformLists. A fresh empty
        /// NodeBase is passed to the helper alongside the existing list, and the two Transform
        /// method groups bind to the overloads of this class that fit the helper's create and
        /// update type parameters.
        /// </summary>
        public static NodeBase<LongModelValueNode> Transform(NodeBase<LongModelValueNode> list, LongCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<LongCUDListDataContract, LongCreateDataContract, LongUpdateDataContract, LongModelValueNode, LongModel>(dc, list, new NodeBase<LongModelValueNode>()
            ,
            Transform
            ,
            Transform
            );
        }
        /// <summary>
        /// This repeats the Long logic for DateRuleSpecificHours nodes: positive Ids become
        /// updates, other Ids become creates, and RemovedIds become deletions. The result is null
        /// when nothing applies.
        /// </summary>
        public static DateRuleSpecificHoursCUDListDataContract TransformToCUDList(DateRuleSpecificHoursModelValueNodeCollectionValueNode model)
        {
            DateRuleSpecificHoursCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Routing depends only on Id. For example, Id 12 goes to ExistingEntities,
                        // while Id 0 or null goes to NewEntities.
                        if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
                        {
                            if (cudList == null)
                            {
                                cudList = new DateRuleSpecificHoursCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new SOA.CustomListDataContract<DateRuleSpecificHoursUpdateDataContract>()
                                {
                                    Items = new Collections.CustomList<DateRuleSpecificHoursUpdateDataContract>()
                                };
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new DateRuleSpecificHoursCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new SOA.CustomListDataContract<DateRuleSpecificHoursCreateDataContract>()
                                {
                                    Items = new Collections.CustomList<DateRuleSpecificHoursCreateDataContract>()
                                };
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Deletions are gathered independently of HasValue, so a collection cleared of all
                // values still reports its removed ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new DateRuleSpecificHoursCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new SOA.CustomListDataContract<long>()
                        {
                            Items = new Collections.CustomList<long>()
                        };
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }
            // The batch may hold any combination of the three lists, and each unused one is null.
            return cudList;
        }
        /// <summary>
        /// The generic arguments select the DateRuleSpecificHours create, update, node and model
        /// types. This lets the Transform method groups bind to this type's overloads.
        /// </summary>
        public static NodeBase<DateRuleSpecificHoursModelValueNode> Transform(NodeBase<DateRuleSpecificHoursModelValueNode> list, DateRuleSpecificHoursCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<DateRuleSpecificHoursCUDListDataContract, DateRuleSpecificHoursCreateDataContract, DateRuleSpecificHoursUpdateDataContract, DateRuleSpecificHoursModelValueNode, DateRuleSpecificHoursModel>(dc, list, new NodeBase<DateRuleSpecificHoursModelValueNode>()
            ,
            Transform
            ,
            Transform
            );
        }
        /// <summary>
        /// This is the MoreInfo version of the same split into creates, updates and deletes, with
        /// identical null and lazy-creation rules.
        /// </summary>
        public static MoreInfoCUDListDataContract TransformToCUDList(MoreInfoModelValueNodeCollectionValueNode model)
        {
            MoreInfoCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A MoreInfo node with a positive Id is sent as an update contract, and
                        // any other node is sent as a create contract.
                        if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
                        {
                            if (cudList == null)
                            {
                                cudList = new MoreInfoCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new SOA.CustomListDataContract<MoreInfoUpdateDataContract>()
                                {
                                    Items = new Collections.CustomList<MoreInfoUpdateDataContract>()
                                };
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new MoreInfoCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new SOA.CustomListDataContract<MoreInfoCreateDataContract>()
                                {
                                    Items = new Collections.CustomList<MoreInfoCreateDataContract>()
                                };
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Removed MoreInfo ids are appended to DeletedEntities, which is created on first
                // use just like the other two lists.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new MoreInfoCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new SOA.CustomListDataContract<long>()
                        {
                            Items = new Collections.CustomList<long>()
                        };
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }
            // The result is null when the model is null or when it has no values and no removed
            // ids.
            return cudList;
        }
        /// <summary>
        /// This delegates to TransformLists with the MoreInfo type set, using a new empty NodeBase
        /// and this class's MoreInfo Transform overloads for the per-item conversions.
        /// </summary>
        public static NodeBase<MoreInfoModelValueNode> Transform(NodeBase<MoreInfoModelValueNode> list, MoreInfoCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<MoreInfoCUDListDataContract, MoreInfoCreateDataContract, MoreInfoUpdateDataContract, MoreInfoModelValueNode, MoreInfoModel>(dc, list, new NodeBase<MoreInfoModelValueNode>()
            ,
            Transform
            ,
            Transform
            );
        }
    }
}
