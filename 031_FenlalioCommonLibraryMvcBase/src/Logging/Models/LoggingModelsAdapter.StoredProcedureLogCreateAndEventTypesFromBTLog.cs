/*
 * Converts stored procedure log and BT log event type records between service data contracts and
 * MVC models held in NodeBase trees. The single-item overloads that take a contract copy each
 * field into a model's Value and OriginalValue. The list overloads merge a batch of contracts into
 * an existing tree by InternalUID, updating matching models in place and appending new ones. The
 * event type overloads also go the other way, turning a model tree into a contract list. In the
 * contract-to-model direction, passing null for the model or list creates a fresh one.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Adapter class to convert between Data Contract and MVC Models
    /// </summary>
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Merges a batch of update contracts into the tree by InternalUID. When dcs is null or
        /// empty, the list comes back untouched (even if it is null), and HasMoreChildNodes is not
        /// reset.
        /// </summary>
        public static NodeBase<StoredProcedureLogModelValueNode> Transform(NodeBase<StoredProcedureLogModelValueNode> list, CustomListDataContract<StoredProcedureLogUpdateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null) list = new NodeBase<StoredProcedureLogModelValueNode>();
                // The paging flag from this service batch replaces whatever the tree held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree. ToDictionary throws ArgumentException if
                // two existing nodes share an InternalUID.
                var modelDictionary = list.ToDictionary( o => o.Value.InternalUID, o => o.Value);
                StoredProcedureLogModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = LoggingModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new StoredProcedureLogModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // this InternalUID updates it instead of adding a second node. For
                        // example, UIDs A, B, A give two nodes, and A ends up holding the values
                        // of the last A.
                        modelDictionary.Add(dc.InternalUID, model);
                    } else
                    {
                        // The node already references this model, so updating the model in place
                        // is enough and the tree itself is not touched.
                        LoggingModelsAdapter.Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Copies a create contract into a model, creating the model when it is null. A null
        /// contract returns the model unchanged. Setting OriginalValue equal to Value makes each
        /// copied field start out as unmodified.
        /// </summary>
        public static StoredProcedureLogModel Transform(StoredProcedureLogModel model, StoredProcedureLogCreateDataContract dc) {
            if (dc != null)
            {
                if(model == null) model = new StoredProcedureLogModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Optional fields are copied only when the contract carries them. On an existing
                // model, a null CompanyCode keeps the old Value and OriginalValue, whereas Id,
                // Name and UniqueId are always overwritten.
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                 };
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                 };
                model.UniqueId.Value = dc.UniqueId;
                model.UniqueId.OriginalValue = model.UniqueId.Value;
                if (dc.ExecutionUniqueId != null) {
                    model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
                    model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
                 };
                if (dc.ExecutionTime != null) {
                    model.ExecutionTime.Value = dc.ExecutionTime;
                    model.ExecutionTime.OriginalValue = model.ExecutionTime.Value;
                 };
            } 
            return model;
        }
        /// <summary>
        /// Performs the same merge by InternalUID as the update overload above, but for create
        /// contracts, and it dispatches to the create overload for each item.
        /// </summary>
        public static NodeBase<StoredProcedureLogModelValueNode> Transform(NodeBase<StoredProcedureLogModelValueNode> list, CustomListDataContract<StoredProcedureLogCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null) list = new NodeBase<StoredProcedureLogModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var modelDictionary = list.ToDictionary( o => o.Value.InternalUID, o => o.Value);
                StoredProcedureLogModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = LoggingModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new StoredProcedureLogModelValueNode(model));
                        modelDictionary.Add(dc.InternalUID, model);
                    } else
                    {
                        LoggingModelsAdapter.Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a contract from a model. A null model yields null.
        /// </summary>
        public static EventTypesFromBTLogQueryResultSetDataContract Transform(EventTypesFromBTLogQueryResultSetModel model)
        {
            EventTypesFromBTLogQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new EventTypesFromBTLogQueryResultSetDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                };
                // When the model's Name is missing or has no value, the contract's Name stays at
                // its default.
                if (model.Name != null && model.Name.HasValue) {
                    dc.Name = model.Name.Value;
                 };
            }
            return dc;
        }
        public static CustomListDataContract<EventTypesFromBTLogQueryResultSetDataContract> Transform(NodeBase<EventTypesFromBTLogQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<EventTypesFromBTLogQueryResultSetDataContract> dcs = null;
            // A null tree, or one without child nodes, yields null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EventTypesFromBTLogQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventTypesFromBTLogQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Contracts are added in the order of the child nodes, so the tree order is
                    // kept.
                    dcs.Items.Add(LoggingModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Only InternalUID and Name are carried over. The Name baseline is reset so the field
        /// reads as unmodified.
        /// </summary>
        public static EventTypesFromBTLogQueryResultSetModel Transform(EventTypesFromBTLogQueryResultSetModel model, EventTypesFromBTLogQueryResultSetDataContract dc) {
            if (dc != null)
            {
                if(model == null) model = new EventTypesFromBTLogQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            } 
            return model;
        }
        /// <summary>
        /// Performs the same merge by InternalUID as the stored procedure log overloads. A repeated
        /// InternalUID updates the existing model, and a new one appends a node.
        /// </summary>
        public static NodeBase<EventTypesFromBTLogQueryResultSetModelValueNode> Transform(NodeBase<EventTypesFromBTLogQueryResultSetModelValueNode> list, CustomListDataContract<EventTypesFromBTLogQueryResultSetDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null) list = new NodeBase<EventTypesFromBTLogQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var modelDictionary = list.ToDictionary( o => o.Value.InternalUID, o => o.Value);
                EventTypesFromBTLogQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = LoggingModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new EventTypesFromBTLogQueryResultSetModelValueNode(model));
                        modelDictionary.Add(dc.InternalUID, model);
                    } else
                    {
                        LoggingModelsAdapter.Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
