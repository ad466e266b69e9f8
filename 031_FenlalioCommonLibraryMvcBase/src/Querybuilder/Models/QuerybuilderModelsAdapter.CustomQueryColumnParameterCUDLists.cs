/*
 * Converts edited collections of custom queries, query result columns and query parameters between
 * MVC model nodes and service create/update/delete contracts. For each of the three kinds, a
 * TransformToCUDList method sorts the collection's items into new and existing entries and copies
 * its removed ids into deletions. It returns null when there is nothing to send. A matching
 * Transform overload passes a CUD contract, the current tree node and a fresh empty node to
 * ModelsAdapterHelper.TransformLists, with the Transform method group given twice as the item
 * converters. The three pairs differ only in their types.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// The contract is built lazily. It stays null when the model is null, or has no value and
        /// no removed ids. Each of its three lists is created only when its first entry arrives, so
        /// a category with no entries is left null rather than empty.
        /// </summary>
        public static CustomQueryCUDListDataContract TransformToCUDList(CustomQueryModelValueNodeCollectionValueNode model)
        {
            CustomQueryCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    // Each item is a node, and item.Value is the model that gets converted. Items
                    // are handled in collection order, so the create and update lists keep the
                    // relative order of the input.
                    foreach (var item in model.Value)
                    {
                        // A missing or non-positive Id marks an item as new. For example, Ids
                        // null, 0 and -5 go to NewEntities through TransformToCreate, while Id 42
                        // goes to ExistingEntities through TransformToUpdate.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new CustomQueryCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                // The wrapper and its Items list are assigned together before the
                                // first Add. This way the wrapper never exists here without a list
                                // behind it.
                                dc.NewEntities = new SOA.CustomListDataContract<CustomQueryCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<CustomQueryCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new CustomQueryCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<CustomQueryUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<CustomQueryUpdateDataContract>();
                            }
                            // Existing items are always sent as updates, whether or not their
                            // fields changed, because no comparison with earlier values is made.
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // This check runs whether or not HasValue is true. A collection whose items were
                // all removed therefore still yields a contract holding only DeletedEntities. An
                // empty RemovedIds list leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new CustomQueryCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    // Ids are copied as given, with no check for duplicates or for positive
                    // values. A repeated id such as 7, 7 appears twice in DeletedEntities.
                    foreach (long removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            // Callers must handle a null result, which means no creates, updates or deletes were
            // found.
            return dc;
        }
        /// <summary>
        /// Maps a service-side CUD contract back onto the custom query tree node. A new empty
        /// NodeBase is supplied as the target instance. The Transform method group is passed twice,
        /// and the compiler resolves each to the overload matching the create or update contract
        /// type expected by TransformLists.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<CustomQueryModelValueNode> Transform(MvcLib.TreeModel.NodeBase<CustomQueryModelValueNode> list, CustomQueryCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CustomQueryCUDListDataContract, CustomQueryCreateDataContract, CustomQueryUpdateDataContract,
                CustomQueryModelValueNode, CustomQueryModel>(dc, list, new MvcLib.TreeModel.NodeBase<CustomQueryModelValueNode>(),
                Transform, Transform);
        }
        /// <summary>
        /// Same partitioning as the custom query version, applied to result columns. New columns
        /// have a missing or non-positive Id and become create contracts. The rest become update
        /// contracts, and RemovedIds become deletions, each list appearing only if it gets an
        /// entry.
        /// </summary>
        public static QueryResultColumnCUDListDataContract TransformToCUDList(QueryResultColumnModelValueNodeCollectionValueNode model)
        {
            QueryResultColumnCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // For example, a column with Id 0 is treated as new, not as an update of
                        // record 0.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new QueryResultColumnCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<QueryResultColumnCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<QueryResultColumnCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new QueryResultColumnCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<QueryResultColumnUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<QueryResultColumnUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removed ids are gathered even when the column collection itself has no value.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new QueryResultColumnCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (long removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// Result-column counterpart of the reverse mapping. The contract, the existing node and a
        /// fresh empty node are handed to ModelsAdapterHelper.TransformLists with the result-column
        /// type arguments.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<QueryResultColumnModelValueNode> Transform(MvcLib.TreeModel.NodeBase<QueryResultColumnModelValueNode> list, QueryResultColumnCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<QueryResultColumnCUDListDataContract, QueryResultColumnCreateDataContract, QueryResultColumnUpdateDataContract,
                QueryResultColumnModelValueNode, QueryResultColumnModel>(dc, list, new MvcLib.TreeModel.NodeBase<QueryResultColumnModelValueNode>(),
                Transform, Transform);
        }
        /// <summary>
        /// Parameter version of the same split. Items with a missing or non-positive Id go to
        /// NewEntities and the others to ExistingEntities. RemovedIds are copied to
        /// DeletedEntities, and the result stays null when all three would be empty.
        /// </summary>
        public static QueryParameterCUDListDataContract TransformToCUDList(QueryParameterModelValueNodeCollectionValueNode model)
        {
            QueryParameterCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new QueryParameterCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<QueryParameterCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<QueryParameterCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new QueryParameterCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<QueryParameterUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<QueryParameterUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // As above, an empty or null RemovedIds list adds no deletion list and does not by
                // itself create the contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new QueryParameterCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (long removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// Parameter counterpart of the reverse mapping. It uses the same TransformLists call
        /// shape, with the parameter create, update, node and model types.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<QueryParameterModelValueNode> Transform(MvcLib.TreeModel.NodeBase<QueryParameterModelValueNode> list, QueryParameterCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<QueryParameterCUDListDataContract, QueryParameterCreateDataContract, QueryParameterUpdateDataContract,
                QueryParameterModelValueNode, QueryParameterModel>(dc, list, new MvcLib.TreeModel.NodeBase<QueryParameterModelValueNode>(),
                Transform, Transform);
        }
    }
}
