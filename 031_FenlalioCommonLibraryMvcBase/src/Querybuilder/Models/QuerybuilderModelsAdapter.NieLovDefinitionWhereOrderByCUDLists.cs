/*
 * Converts the editable collections of NieLovDefinition entries, where clauses and order-by
 * clauses into create/update/delete batches for the service contracts, and hands such a batch back
 * to ModelsAdapterHelper.TransformLists together with an existing tree node. Each of the three
 * kinds gets the same pair of methods. TransformToCUDList sorts the collection's items by id into
 * new and existing entries and copies the removed ids. Transform delegates to the shared helper.
 * Per-item conversion is left to the TransformToCreate, TransformToUpdate and Transform overloads
 * of this partial class. The three TransformToCUDList bodies differ only in their types, so a
 * change to one usually belongs in all three.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    public static partial class QuerybuilderModelsAdapter
    {

        /// <summary>
        /// Builds the batch lazily: it is created only when the first new item, existing item or
        /// removed id is met. A null model, a model without a value, or one whose collection and
        /// RemovedIds are both empty therefore yields null rather than an empty batch, and callers
        /// must handle null.
        /// </summary>
        public static NieLovDefinitionCUDListDataContract TransformToCUDList(NieLovDefinitionModelValueNodeCollectionValueNode model)
        {
            NieLovDefinitionCUDListDataContract dataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An item counts as new when its Id is missing or not positive. For
                        // example, Id null, 0 or -3 goes to NewEntities through TransformToCreate,
                        // while Id 7 goes to ExistingEntities through TransformToUpdate, and items
                        // keep their collection order within each list.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContract == null)
                                dataContract = new NieLovDefinitionCUDListDataContract();

                            // When the wrapper is created here, its Items is set at once, so later
                            // additions in this loop find an initialised CustomList.
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<NieLovDefinitionCreateDataContract>();
                                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NieLovDefinitionCreateDataContract>();
                            }
                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContract == null)
                                dataContract = new NieLovDefinitionCUDListDataContract();

                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<NieLovDefinitionUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NieLovDefinitionUpdateDataContract>();
                            }
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // RemovedIds is read independently of HasValue, so deletions are reported even
                // when the model holds no current items.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                        dataContract = new NieLovDefinitionCUDListDataContract();
                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied as given: duplicates are kept, and nothing checks them
                    // against ids that still appear among the items in Value.
                    foreach (var id in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(id);
                    }
                }
            }
            // Returns null when nothing was collected, otherwise the batch with the lists this
            // method filled.
            return dataContract;
        }

        /// <summary>
        /// Passes the batch, the existing node and a new empty node to the shared helper. The five
        /// explicit type arguments fix the batch, create, update, node and model types, so the two
        /// Transform method groups bind to whichever overloads here match the delegate parameters
        /// TransformLists declares.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode> list, NieLovDefinitionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<NieLovDefinitionCUDListDataContract, NieLovDefinitionCreateDataContract, NieLovDefinitionUpdateDataContract, NieLovDefinitionModelValueNode, NieLovDefinitionModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NieLovDefinitionModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Where-clause counterpart of the NieLovDefinition conversion, with the same lazy
        /// construction: the return value is null unless at least one item or removed id was found.
        /// </summary>
        public static WhereClauseCUDListDataContract TransformToCUDList(WhereClauseModelValueNodeCollectionValueNode model)
        {
            WhereClauseCUDListDataContract dataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing or non-positive Id selects creation and a positive Id selects
                        // update; for example, Id 0 is created and Id 12 is updated.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContract == null)
                                dataContract = new WhereClauseCUDListDataContract();

                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<WhereClauseCreateDataContract>();
                                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<WhereClauseCreateDataContract>();
                            }
                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContract == null)
                                dataContract = new WhereClauseCUDListDataContract();

                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<WhereClauseUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<WhereClauseUpdateDataContract>();
                            }
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Deleted ids are collected even when HasValue is false.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                        dataContract = new WhereClauseCUDListDataContract();
                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Removed ids are appended in the order RemovedIds enumerates them, duplicates
                    // included.
                    foreach (var id in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(id);
                    }
                }
            }
            // Callers get null if the model was null or had neither items nor removed ids.
            return dataContract;
        }

        /// <summary>
        /// Same helper call as for NieLovDefinition, with the type arguments switched to the
        /// where-clause contracts and models, so the Transform method groups resolve to the
        /// where-clause overloads.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WhereClauseModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WhereClauseModelValueNode> list, WhereClauseCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<WhereClauseCUDListDataContract, WhereClauseCreateDataContract, WhereClauseUpdateDataContract, WhereClauseModelValueNode, WhereClauseModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WhereClauseModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Order-by counterpart of the conversions above, following the same null-when-empty rule
        /// and the same split on Id.
        /// </summary>
        public static OrderByClauseCUDListDataContract TransformToCUDList(OrderByClauseModelValueNodeCollectionValueNode model)
        {
            OrderByClauseCUDListDataContract dataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // For example, Id null goes to NewEntities through TransformToCreate and
                        // Id 5 goes to ExistingEntities through TransformToUpdate.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContract == null)
                                dataContract = new OrderByClauseCUDListDataContract();

                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<OrderByClauseCreateDataContract>();
                                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OrderByClauseCreateDataContract>();
                            }
                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContract == null)
                                dataContract = new OrderByClauseCUDListDataContract();

                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<OrderByClauseUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OrderByClauseUpdateDataContract>();
                            }
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // As in the other two conversions, removed ids are gathered even if the model has
                // no value, in enumeration order and without removing duplicates.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                        dataContract = new OrderByClauseCUDListDataContract();
                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(id);
                    }
                }
            }
            // Returns null if the model was null or had neither items nor removed ids, otherwise
            // the filled batch.
            return dataContract;
        }

        /// <summary>
        /// Order-by counterpart of the helper call: the explicit type arguments make the Transform
        /// method groups bind to the order-by overloads.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OrderByClauseModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OrderByClauseModelValueNode> list, OrderByClauseCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<OrderByClauseCUDListDataContract, OrderByClauseCreateDataContract, OrderByClauseUpdateDataContract, OrderByClauseModelValueNode, OrderByClauseModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OrderByClauseModelValueNode>(), Transform, Transform);
        }
    }
}
