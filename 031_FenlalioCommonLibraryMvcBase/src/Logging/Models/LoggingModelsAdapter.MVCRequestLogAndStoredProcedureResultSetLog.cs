/*
 * Converts request-log and stored-procedure result-set log data between the MVC layer's tree
 * models and service data contracts, in both directions. For request logs, the list overloads
 * merge incoming contracts into an existing node tree, keyed on InternalUID: known entries are
 * updated in place and new ones are appended. The single-item overloads do the field-by-field
 * copy. Model-to-contract overloads copy only fields that hold a value, and their list versions
 * call the single-item version once per child node. Contract-to-model overloads set each field's
 * OriginalValue to its new Value, so both match right after loading.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        #region MVCRequestLogModel Create
        
        /// <summary>
        /// Merges one page of create contracts into the node tree. When dcs is null or empty, the
        /// list is returned as passed, which may be null. A new root node is created only when
        /// there is at least one item to add.
        /// </summary>
        public static NodeBase<MVCRequestLogModelValueNode> Transform(NodeBase<MVCRequestLogModelValueNode> list, CustomListDataContract<MVCRequestLogCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MVCRequestLogModelValueNode>();
                }
                // The paging flag is copied only when there are items, so an empty page leaves the
                // tree's earlier flag untouched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing child nodes share an InternalUID. The lookup
                // lets each incoming item be matched against the current children without scanning
                // the tree.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MVCRequestLogModel model;
                foreach (var item in dcs.Items)
                {
                    // Example: the tree holds A and B, and the batch is A, C, C. A is updated in
                    // place and C is appended once. The second C then updates that new C model,
                    // because it was added to the dictionary below.
                    if(!models.ContainsKey(item.InternalUID))
                    {   
                        model = Transform(null, item);
                        list.AddChildNode(new MVCRequestLogModelValueNode(model));
                        // Registering the new model here is what keeps a repeated InternalUID
                        // later in the same batch from adding a duplicate node.
                        models.Add(item.InternalUID,model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is modified in
                        // place, and its node already refers to it.
                        Transform(models[item.InternalUID],item);
                    }                    
                }
            }
           
            return list;
        }
        #endregion
        #region MVCRequestLogModel Update

        /// <summary>
        /// Copies an update contract onto the model, creating a model when none is given. If dc is
        /// null, the model is returned unchanged, possibly null.
        /// </summary>
        public static MVCRequestLogModel Transform(MVCRequestLogModel model, MVCRequestLogUpdateDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
					model = new MVCRequestLogModel();
				}
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the freshly loaded Value makes the contract's data the
                // field's baseline rather than an edit.
                model.Id.OriginalValue = model.Id.Value;
                model.Url.Value = dc.Url;
                model.Url.OriginalValue = model.Url.Value;
                // Querystring, ExecutionUniqueId and ExecutionTime are copied only when the
                // contract carries them. Otherwise an existing model keeps its previous value and
                // baseline for those fields.
                if(dc.Querystring != null)
                {
                model.Querystring.Value = dc.Querystring;
                model.Querystring.OriginalValue = model.Querystring.Value;
                }
                model.UniqueId.Value = dc.UniqueId;
                model.UniqueId.OriginalValue = model.UniqueId.Value;
                if(dc.ExecutionUniqueId != null)
                {
                model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
                model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
                }
                if(dc.ExecutionTime != null)
                {
                model.ExecutionTime.Value = dc.ExecutionTime;
                model.ExecutionTime.OriginalValue = model.ExecutionTime.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the create overload, using update contracts. Existing children matched by
        /// InternalUID are overwritten through the single-item update Transform.
        /// </summary>
        public static NodeBase<MVCRequestLogModelValueNode> Transform(NodeBase<MVCRequestLogModelValueNode> list, CustomListDataContract<MVCRequestLogUpdateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MVCRequestLogModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MVCRequestLogModel model;
                foreach (var item in dcs.Items)
                {
                    if(!models.ContainsKey(item.InternalUID))
                    {   
                        model = Transform(null, item);
                        list.AddChildNode(new MVCRequestLogModelValueNode(model));
                        models.Add(item.InternalUID,model);
                    }
                    else
                    {
                        Transform(models[item.InternalUID],item);
                    }                    
                }
            }
           
            return list;
        }
        #endregion
        #region StoredProcedureResultSetLogModel
        
        /// <summary>
        /// Builds a full contract from a model and returns null for a null model. A field whose
        /// wrapper is null or has no value is left at the contract's default.
        /// </summary>
        public static StoredProcedureResultSetLogDataContract Transform(StoredProcedureResultSetLogModel model)
        {
            StoredProcedureResultSetLogDataContract dc = null;
            if(model != null)
            {
                dc = new StoredProcedureResultSetLogDataContract();
                if(model != null)
                {
				dc.InternalUID = model.InternalUID;
				}
				if(model.RowsReturned != null && model.RowsReturned.HasValue)
                {
				// The first Value is the wrapper's content, and the second unwraps the nullable
				// number it holds.
				dc.RowsReturned= model.RowsReturned.Value.Value;
				}
				if(model.ColumnsReturned != null && model.ColumnsReturned.HasValue)
                {
				dc.ColumnsReturned= model.ColumnsReturned.Value.Value;
				}
				if(model.Id != null && model.Id.HasValue)
                {
				dc.Id= model.Id.Value.Value;
				}
				if(model.StoredProcedureId != null && model.StoredProcedureId.HasValue)
                {
				dc.StoredProcedureId= model.StoredProcedureId.Value.Value;
				}
				// Audit data is handed to ModelHelper.FillAuditData after the field copy. The
				// update and create variants below do not call it.
				ModelHelper.FillAuditData(dc, model);
                
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Otherwise it
        /// yields one contract per child node, in child order.
        /// </summary>
        public static CustomListDataContract<StoredProcedureResultSetLogDataContract> Transform(NodeBase<StoredProcedureResultSetLogModelValueNode> models)
        {   
            CustomListDataContract<StoredProcedureResultSetLogDataContract> dcs = null;
            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<StoredProcedureResultSetLogDataContract>();
                dcs.Items = new Collections.CustomList<StoredProcedureResultSetLogDataContract>();
                
                foreach (StoredProcedureResultSetLogModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, since the single-item
                    // Transform returns null for a null model.
                    dcs.Items.Add(Transform(item.Value));
                }                
            }            
            return dcs;
        }

        #endregion
        #region StoredProcedureResultSetLogModel Update
        /// <summary>
        /// Copies the same fields as the full contract plus VersionNumber, and skips the audit
        /// step.
        /// </summary>
        public static StoredProcedureResultSetLogUpdateDataContract TransformToUpdate(StoredProcedureResultSetLogModel model)
        {
            StoredProcedureResultSetLogUpdateDataContract dc = null;
            if(model != null)
            {
                dc = new StoredProcedureResultSetLogUpdateDataContract();
                if(model != null)
                {
				dc.InternalUID = model.InternalUID;
				}
				if(model.RowsReturned != null && model.RowsReturned.HasValue)
                {
				dc.RowsReturned= model.RowsReturned.Value.Value;
				}
				if(model.ColumnsReturned != null && model.ColumnsReturned.HasValue)
                {
				dc.ColumnsReturned= model.ColumnsReturned.Value.Value;
				}
				if(model.Id != null && model.Id.HasValue)
                {
				dc.Id= model.Id.Value.Value;
				}
				if(model.StoredProcedureId != null && model.StoredProcedureId.HasValue)
                {
				dc.StoredProcedureId= model.StoredProcedureId.Value.Value;
				}
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
				dc.VersionNumber= model.VersionNumber.Value.Value;
				}
                
            }
            return dc;
        }

        /// <summary>
        /// List form of TransformToUpdate, with the same null-on-empty rule and one entry per child
        /// in order.
        /// </summary>
        public static CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract> TransformToUpdate(NodeBase<StoredProcedureResultSetLogModelValueNode> models)
        {
            CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract>();
                dcs.Items = new Collections.CustomList<StoredProcedureResultSetLogUpdateDataContract>();
                 
                foreach (StoredProcedureResultSetLogModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(item.Value));
                }
                
            }
            return dcs;
        }

        #endregion
        #region StoredProcedureResultSetLogModel Create

        /// <summary>
        /// Create contracts carry the identifying and count fields but no VersionNumber or audit
        /// data.
        /// </summary>
        public static StoredProcedureResultSetLogCreateDataContract TransformToCreate(StoredProcedureResultSetLogModel model)
        {
            StoredProcedureResultSetLogCreateDataContract dc = null;
            if(model != null)
            {
                dc = new StoredProcedureResultSetLogCreateDataContract();
                if(model != null)
                {
				dc.InternalUID = model.InternalUID;
				}
				if(model.RowsReturned != null && model.RowsReturned.HasValue)
                {
				dc.RowsReturned= model.RowsReturned.Value.Value;
				}
				if(model.ColumnsReturned != null && model.ColumnsReturned.HasValue)
                {
				dc.ColumnsReturned= model.ColumnsReturned.Value.Value;
				}
				if(model.Id != null && model.Id.HasValue)
                {
				dc.Id= model.Id.Value.Value;
				}
				if(model.StoredProcedureId != null && model.StoredProcedureId.HasValue)
                {
				dc.StoredProcedureId= model.StoredProcedureId.Value.Value;
				}
                
            }
            return dc;
        }

        /// <summary>
        /// List form of TransformToCreate. As with the other list overloads, an absent or childless
        /// tree yields null.
        /// </summary>
        public static CustomListDataContract<StoredProcedureResultSetLogCreateDataContract> TransformToCreate(NodeBase<StoredProcedureResultSetLogModelValueNode> models)
        {
            CustomListDataContract<StoredProcedureResultSetLogCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<StoredProcedureResultSetLogCreateDataContract>();
                dcs.Items = new Collections.CustomList<StoredProcedureResultSetLogCreateDataContract>();
                 
                foreach (StoredProcedureResultSetLogModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(item.Value));
                }
                
            }
            return dcs;
            }

        #endregion

        #region StoredProcedureResultSetLogModel Update

        /// <summary>
        /// Loads a full contract into a model, creating the model when none is given, and returns
        /// the model unchanged when dc is null.
        /// </summary>
        public static StoredProcedureResultSetLogModel Transform(StoredProcedureResultSetLogModel model, StoredProcedureResultSetLogDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
					model = new StoredProcedureResultSetLogModel();
				}
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.RowsReturned.Value = dc.RowsReturned;
                model.RowsReturned.OriginalValue = model.RowsReturned.Value;
                model.ColumnsReturned.Value = dc.ColumnsReturned;
                model.ColumnsReturned.OriginalValue = model.ColumnsReturned.Value;
                // StoredProcedureId is copied only when present, so a reused model keeps its
                // earlier value when the contract has none.
                if(dc.StoredProcedureId != null)
                {
                model.StoredProcedureId.Value = dc.StoredProcedureId;
                model.StoredProcedureId.OriginalValue = model.StoredProcedureId.Value;
                }
                // Audit fields are filled through ModelAdapterHelper.FillModelAudit after the data
                // fields have been set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        #endregion
    }
}
