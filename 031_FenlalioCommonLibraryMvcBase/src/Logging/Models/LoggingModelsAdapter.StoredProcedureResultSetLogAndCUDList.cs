/*
 * Maps stored-procedure result-set log data contracts (read, update and create shapes) onto
 * tree-node models. Each collection overload merges items into an existing node list by
 * InternalUID and hands each item to the matching single-item Transform. Repeated loads therefore
 * refresh models in place instead of adding duplicates. It also splits a stored-procedure log node
 * collection into new, existing and deleted entries for sending, and converts such a bundle back
 * into a node list through a shared helper. Every copied field gets its OriginalValue set equal to
 * its Value.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Transform StoredProcedureResultSetLogDataContractCollection into StoredProcedureResultSetLogModelCollection value node
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<StoredProcedureResultSetLogModelValueNode> Transform(NodeBase<StoredProcedureResultSetLogModelValueNode> list, CustomListDataContract<StoredProcedureResultSetLogDataContract> dcs)
        {
            // A null or empty collection returns the list exactly as passed, possibly null, and
            // leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // The node list is allocated only once there is at least one item, so a null
                    // list with empty input comes back null.
                    list = new NodeBase<StoredProcedureResultSetLogModelValueNode>();
                }

                // The paging flag is overwritten on every non-empty call, so it reflects only the
                // latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID; LINQ ToDictionary throws if two
                // existing children already share a key.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Example: the list holds A and B and the batch holds B and C. B is updated in
                // place and C is appended. A is kept, because nothing here removes nodes.
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // A null model makes the single-item overload allocate a fresh model for
                        // this contract.
                        StoredProcedureResultSetLogModel o = Transform(null, dc);
                        list.AddChildNode(new StoredProcedureResultSetLogModelValueNode(o));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model rather than adding a second node.
                        models.Add(dc.InternalUID, o);
                    }
                    else
                    {
                        // The return value is ignored because the existing model object is mutated
                        // directly.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Transform StoredProcedureResultSetLogUpdateDataContract into StoredProcedureResultSetLogModel
        /// </summary>
        /// <param name="model">Model to be updated or null if new</param>
        /// <param name="dc">Data contract</param>
        /// <returns></returns>
        public static StoredProcedureResultSetLogModel Transform(StoredProcedureResultSetLogModel model, StoredProcedureResultSetLogUpdateDataContract dc)
        {
            // A null contract returns the model argument unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new StoredProcedureResultSetLogModel();
                }
                
                // InternalUID is the key the collection overloads use to match contracts to
                // existing nodes.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the incoming value records it as the baseline for this
                // field.
                model.Id.OriginalValue = model.Id.Value;
                model.RowsReturned.Value = dc.RowsReturned;
                model.RowsReturned.OriginalValue = model.RowsReturned.Value;
                model.ColumnsReturned.Value = dc.ColumnsReturned;
                model.ColumnsReturned.OriginalValue = model.ColumnsReturned.Value;

                // StoredProcedureId is written only when the contract carries a value. A null in
                // the contract keeps whatever the model already held, so this path cannot clear
                // it.
                if (dc.StoredProcedureId.HasValue)
                {
                    model.StoredProcedureId.Value = dc.StoredProcedureId;
                    model.StoredProcedureId.OriginalValue = model.StoredProcedureId.Value;
                }

                // VersionNumber is copied here but not in the create overload, whose contract
                // supplies no such field.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transform StoredProcedureResultSetLogUpdateDataContractCollection into StoredProcedureResultSetLogModelCollection value node
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<StoredProcedureResultSetLogModelValueNode> Transform(NodeBase<StoredProcedureResultSetLogModelValueNode> list, CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract> dcs)
        {
            // The merge logic matches the read-contract overload: InternalUID lookup, update on a
            // hit, append on a miss, and nodes absent from the batch are kept.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<StoredProcedureResultSetLogModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Models already in the list may have come from any of the three contract shapes,
                // since all of them key on InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the update-contract overload because dc is an update
                        // contract.
                        StoredProcedureResultSetLogModel o = Transform(null, dc);
                        list.AddChildNode(new StoredProcedureResultSetLogModelValueNode(o));
                        models.Add(dc.InternalUID, o);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Transform StoredProcedureResultSetLogCreateDataContract into StoredProcedureResultSetLogModel
        /// </summary>
        /// <param name="model">Model to be updated or null if new</param>
        /// <param name="dc">Data contract</param>
        /// <returns></returns>
        public static StoredProcedureResultSetLogModel Transform(StoredProcedureResultSetLogModel model, StoredProcedureResultSetLogCreateDataContract dc)
        {
            // A null contract returns the model argument unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new StoredProcedureResultSetLogModel();
                }
                
                // Only InternalUID, Id, RowsReturned, ColumnsReturned and a present
                // StoredProcedureId are copied; other model fields keep their existing values.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.RowsReturned.Value = dc.RowsReturned;
                model.RowsReturned.OriginalValue = model.RowsReturned.Value;
                model.ColumnsReturned.Value = dc.ColumnsReturned;
                model.ColumnsReturned.OriginalValue = model.ColumnsReturned.Value;

                // A missing StoredProcedureId leaves the model's current value in place.
                if (dc.StoredProcedureId.HasValue)
                {
                    model.StoredProcedureId.Value = dc.StoredProcedureId;
                    model.StoredProcedureId.OriginalValue = model.StoredProcedureId.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Transform StoredProcedureResultSetLogCreateDataContractCollection into StoredProcedureResultSetLogModelCollection value node
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<StoredProcedureResultSetLogModelValueNode> Transform(NodeBase<StoredProcedureResultSetLogModelValueNode> list, CustomListDataContract<StoredProcedureResultSetLogCreateDataContract> dcs)
        {
            // The merge logic matches the other collection overloads; it differs only in
            // dispatching to the create-contract Transform.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<StoredProcedureResultSetLogModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the create-contract overload because dc is a create
                        // contract.
                        StoredProcedureResultSetLogModel o = Transform(null, dc);
                        list.AddChildNode(new StoredProcedureResultSetLogModelValueNode(o));
                        models.Add(dc.InternalUID, o);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        
        /// <summary>
        /// Transform StoredProcedureLogModelValueNodeCollectionValueNode into StoredProcedureLogCUDListDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static StoredProcedureLogCUDListDataContract TransformToCUDList(StoredProcedureLogModelValueNodeCollectionValueNode model)
        {
            // The result stays null when there is nothing to send: a null model, or no values and
            // no removed ids.
            StoredProcedureLogCUDListDataContract dcs = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    // Each node becomes either a create or an update entry; none are skipped.
                    foreach (StoredProcedureLogModelValueNode modelNode in model.Value)
                    {
                        // A missing or non-positive Id counts as new. For example, Id 0 or -1 goes
                        // to NewEntities, while Id 42 goes to ExistingEntities.
                        if (!modelNode.Value.Id.HasValue || modelNode.Value.Id.Value <= 0)
                        {
                            // The bundle is created lazily so it exists only if at least one entry
                            // is produced.
                            if (dcs == null)
                            {
                                dcs = new StoredProcedureLogCUDListDataContract();
                            }
                            // The wrapper and its Items list are allocated together on first use,
                            // so NewEntities stays null when no node is new.
                            if (dcs.NewEntities == null)
                            {
                                dcs.NewEntities = new CustomListDataContract<StoredProcedureLogCreateDataContract>();
                                dcs.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<StoredProcedureLogCreateDataContract>();
                            }
                            dcs.NewEntities.Add(TransformToCreate(modelNode.Value));
                        }
                        else
                        {
                            if (dcs == null)
                            {
                                dcs = new StoredProcedureLogCUDListDataContract();
                            }
                            // ExistingEntities is allocated only when at least one node has a
                            // positive Id.
                            if (dcs.ExistingEntities == null)
                            {
                                dcs.ExistingEntities = new CustomListDataContract<StoredProcedureLogUpdateDataContract>();
                                dcs.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<StoredProcedureLogUpdateDataContract>();
                            }
                            dcs.ExistingEntities.Add(TransformToUpdate(modelNode.Value));
                        }
                    }
                }

                // Removed ids are collected even when the model has no values, so a pure-delete
                // bundle is possible.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcs == null)
                    {
                        dcs = new StoredProcedureLogCUDListDataContract();
                    }
                    // DeletedEntities is allocated only when there is at least one removed id.
                    if (dcs.DeletedEntities == null)
                    {
                        dcs.DeletedEntities = new CustomListDataContract<long>();
                        dcs.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in order as given; duplicates are not filtered.
                    foreach (long id in model.RemovedIds)
                    {
                        dcs.DeletedEntities.Add(id);
                    }
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transform StoredProcedureLogCUDListDataContract into StoredProcedureLogModelValueNode
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static NodeBase<StoredProcedureLogModelValueNode> Transform(NodeBase<StoredProcedureLogModelValueNode> list, StoredProcedureLogCUDListDataContract dc)
        {
            // The method groups Transform are resolved by C# to the StoredProcedureLog create and
            // update overloads matching the delegate types TransformLists expects. A fresh empty
            // NodeBase is passed alongside the caller's list.
            return ModelsAdapterHelper.TransformLists<StoredProcedureLogCUDListDataContract, StoredProcedureLogCreateDataContract, StoredProcedureLogUpdateDataContract, StoredProcedureLogModelValueNode, StoredProcedureLogModel>(dc, list, new NodeBase<StoredProcedureLogModelValueNode>(), Transform, Transform);
        }
    }
}
