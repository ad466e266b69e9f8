/*
 * Converts edited tree-model collections of counter, async request and bubble chart nodes into
 * create/update/delete list contracts, and maps returned contracts back into node lists. Each
 * TransformToCUDList walks the collection's nodes. It sends nodes without a positive Id to
 * NewEntities through TransformToCreate and the rest to ExistingEntities through
 * TransformToUpdate, then copies RemovedIds into DeletedEntities. The result and each of its three
 * lists are created lazily, so a contract holds only the sections that have entries, and nothing
 * at all is returned when there is nothing to send. The Transform overloads hand the reverse
 * direction to ModelsAdapterHelper.TransformLists.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
    public static partial class CommonModelsAdapter {
        /// <summary>
        /// A missing, zero or negative Id marks an entity as new. Example: nodes with Ids null, 5
        /// and -1 plus RemovedIds {7} give two create entries, one update entry and one delete
        /// entry. Returns null when model is null, or when it has no nodes and no removed Ids.
        /// </summary>
        public static CounterCUDListDataContract TransformToCUDList(CounterModelValueNodeCollectionValueNode model) {
            // Stays null until the first entry is added, so callers must treat a null contract as
            // "no changes".
            CounterCUDListDataContract result = null;

            if (model != null) {
                if (model.HasValue) {
                    // model.Value is enumerated only when HasValue is true; node.Value is
                    // dereferenced without a check, so each node must carry a model.
                    foreach (CounterModelValueNode node in model.Value) {
                        // HasValue is tested first so that Id.Value is read only when an Id is
                        // present.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
                            if (result == null)
                                result = new CounterCUDListDataContract();
                            // Items is assigned together with the list, so the list starts with an
                            // empty item collection before the first Add.
                            if (result.NewEntities == null) {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterCreateDataContract>();
                                result.NewEntities.Items = new Collections.CustomList<CounterCreateDataContract>();
                            }
                            // Only the create section is touched here; ExistingEntities stays null
                            // unless some node has a positive Id.
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        } else {
                            if (result == null)
                                result = new CounterCUDListDataContract();
                            if (result.ExistingEntities == null) {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CounterUpdateDataContract>();
                                result.ExistingEntities.Items = new Collections.CustomList<CounterUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions are gathered even when HasValue is false, so a collection whose nodes
                // were all removed still yields a contract that holds only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (result == null)
                        result = new CounterCUDListDataContract();
                    if (result.DeletedEntities == null) {
                        result.DeletedEntities = new SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    // Ids are copied in RemovedIds order, and duplicates are kept as they are.
                    foreach (var item in model.RemovedIds) {
                        result.DeletedEntities.Add(item);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gives the helper the contract, the current list and a fresh NodeBase to fill, along with
        /// the Transform method group for converting create and update items. The generic arguments
        /// fix the contract, node and model types for counters.
        /// </summary>
        public static NodeBase<CounterModelValueNode> Transform(NodeBase<CounterModelValueNode> list, CounterCUDListDataContract dc) {
            return ModelsAdapterHelper.TransformLists<CounterCUDListDataContract, CounterCreateDataContract, CounterUpdateDataContract, CounterModelValueNode, CounterModel>(dc, list, new NodeBase<CounterModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same partitioning as the counter version, applied to async request nodes; returns null
        /// when model is null or carries neither nodes nor removed Ids.
        /// </summary>
        public static AsyncRequestCUDListDataContract TransformToCUDList(AsyncRequestModelValueNodeCollectionValueNode model) {
            AsyncRequestCUDListDataContract result = null;

            if (model != null) {
                if (model.HasValue) {
                    foreach (AsyncRequestModelValueNode node in model.Value) {
                        // As with counters, a missing or non-positive Id routes the node to the
                        // create list.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
                            if (result == null)
                                result = new AsyncRequestCUDListDataContract();
                            if (result.NewEntities == null) {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AsyncRequestCreateDataContract>();
                                result.NewEntities.Items = new Collections.CustomList<AsyncRequestCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        } else {
                            if (result == null)
                                result = new AsyncRequestCUDListDataContract();
                            if (result.ExistingEntities == null) {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AsyncRequestUpdateDataContract>();
                                result.ExistingEntities.Items = new Collections.CustomList<AsyncRequestUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed Ids are added after the create and update entries, so the result is
                // created here only when no node was present.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (result == null)
                        result = new AsyncRequestCUDListDataContract();
                    if (result.DeletedEntities == null) {
                        result.DeletedEntities = new SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var item in model.RemovedIds) {
                        result.DeletedEntities.Add(item);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors the counter reverse mapping with async request contract, node and model types,
        /// again starting from a new NodeBase.
        /// </summary>
        public static NodeBase<AsyncRequestModelValueNode> Transform(NodeBase<AsyncRequestModelValueNode> list, AsyncRequestCUDListDataContract dc) {
            return ModelsAdapterHelper.TransformLists<AsyncRequestCUDListDataContract, AsyncRequestCreateDataContract, AsyncRequestUpdateDataContract, AsyncRequestModelValueNode, AsyncRequestModel>(dc, list, new NodeBase<AsyncRequestModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Bubble chart variant of the same split: new, existing and removed entries go to three
        /// lazily created lists, and the result is null when nothing qualifies.
        /// </summary>
        public static BubbleChartCUDListDataContract TransformToCUDList(BubbleChartModelValueNodeCollectionValueNode model) {
            BubbleChartCUDListDataContract result = null;

            if (model != null) {
                if (model.HasValue) {
                    foreach (BubbleChartModelValueNode node in model.Value) {
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0) {
                            if (result == null)
                                result = new BubbleChartCUDListDataContract();
                            if (result.NewEntities == null) {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartCreateDataContract>();
                                result.NewEntities.Items = new Collections.CustomList<BubbleChartCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        } else {
                            if (result == null)
                                result = new BubbleChartCUDListDataContract();
                            if (result.ExistingEntities == null) {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BubbleChartUpdateDataContract>();
                                result.ExistingEntities.Items = new Collections.CustomList<BubbleChartUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // RemovedIds may be non-empty while HasValue is false; this branch alone then
                // produces the contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (result == null)
                        result = new BubbleChartCUDListDataContract();
                    if (result.DeletedEntities == null) {
                        result.DeletedEntities = new SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var item in model.RemovedIds) {
                        result.DeletedEntities.Add(item);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reverse mapping for bubble charts, passing the same Transform method group for both the
        /// create and the update item conversions.
        /// </summary>
        public static NodeBase<BubbleChartModelValueNode> Transform(NodeBase<BubbleChartModelValueNode> list, BubbleChartCUDListDataContract dc) {
            return ModelsAdapterHelper.TransformLists<BubbleChartCUDListDataContract, BubbleChartCreateDataContract, BubbleChartUpdateDataContract, BubbleChartModelValueNode, BubbleChartModel>(dc, list, new NodeBase<BubbleChartModelValueNode>(), Transform, Transform);
        }

    }
}
