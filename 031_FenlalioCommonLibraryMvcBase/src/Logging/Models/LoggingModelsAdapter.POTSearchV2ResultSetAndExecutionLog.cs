/*
 * Converts logging data between service data contracts and view models for two record kinds. POT
 * search V2 query result sets go from contract to model, and service operation execution logs go
 * from model to contract, in both an ordinary and a create shape. The single-item overloads copy
 * fields one by one, and the list overloads loop over their items and delegate to those
 * single-item overloads. The result-set list overload merges into an existing node tree keyed by
 * InternalUID, so repeated calls update entries already present and append the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

// data contracts
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
		// service returning single data contract ...
		public static POTSearchV2QueryResultSetModel Transform(POTSearchV2QueryResultSetModel model, POTSearchV2QueryResultSetDataContract dc)
        {
            // A null contract leaves the model untouched, so the method then returns whatever was
            // passed in, including null.
            if (dc != null)
            {
                if (model == null)
                {
                    // The lines below dereference each wrapper property without a null check, so
                    // every wrapper must already exist on any model passed in or created here.
                    model = new POTSearchV2QueryResultSetModel();
                }

                // InternalUID is copied as a plain value rather than a wrapper because the list
                // overload uses it as the identity key when merging.
                model.InternalUID = dc.InternalUID;
								model.EventId.Value = dc.EventId;
								// Setting OriginalValue to the value just assigned makes each
								// field read as unchanged against the service data; on an existing
								// model this also replaces any earlier baseline and any local
								// edit.
								model.EventId.OriginalValue = model.EventId.Value;
								model.EventTypeCode.Value = dc.EventTypeCode;
								model.EventTypeCode.OriginalValue = model.EventTypeCode.Value;
								model.EventTypeName.Value = dc.EventTypeName;
								model.EventTypeName.OriginalValue = model.EventTypeName.Value;
								model.EventDescription.Value = dc.EventDescription;
								model.EventDescription.OriginalValue = model.EventDescription.Value;
								model.EventDate.Value = dc.EventDate;
								model.EventDate.OriginalValue = model.EventDate.Value;
								model.EventDateLocal.Value = dc.EventDateLocal;
								model.EventDateLocal.OriginalValue = model.EventDateLocal.Value;
								model.BuyerProcessCode.Value = dc.BuyerProcessCode;
								model.BuyerProcessCode.OriginalValue = model.BuyerProcessCode.Value;
								model.SupplierProcessCode.Value = dc.SupplierProcessCode;
								model.SupplierProcessCode.OriginalValue = model.SupplierProcessCode.Value;
								model.DocUID.Value = dc.DocUID;
								model.DocUID.OriginalValue = model.DocUID.Value;
								model.DocType.Value = dc.DocType;
								model.DocType.OriginalValue = model.DocType.Value;
								model.CompanyCode.Value = dc.CompanyCode;
								model.CompanyCode.OriginalValue = model.CompanyCode.Value;
								model.CompanyName.Value = dc.CompanyName;
								model.CompanyName.OriginalValue = model.CompanyName.Value;
								model.UserCode.Value = dc.UserCode;
								model.UserCode.OriginalValue = model.UserCode.Value;
								model.UserName.Value = dc.UserName;
								model.UserName.OriginalValue = model.UserName.Value;
								model.ResultType.Value = dc.ResultType;
								model.ResultType.OriginalValue = model.ResultType.Value;
            }

            return model;
        }

        // service returning list data contract ...
        public static NodeBase<POTSearchV2QueryResultSetModelValueNode> Transform(NodeBase<POTSearchV2QueryResultSetModelValueNode> list, CustomListDataContract<POTSearchV2QueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the node as given, possibly null, and leaves
            // its HasMoreChildNodes flag as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<POTSearchV2QueryResultSetModelValueNode>();
                }

                // The flag is overwritten from the contract on every non-empty call, so it
                // reflects the most recent batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already present so their models can be
                // updated in place; ToDictionary throws if two existing nodes share an
                // InternalUID.
                IDictionary<Guid, POTSearchV2QueryResultSetModel> existingModelsLookup = list.ToDictionary(
                    o => o.Value.InternalUID,
                    o => o.Value
                );

                POTSearchV2QueryResultSetModel model;

				// For example, with existing nodes A and B and a batch of B and C, B's model is
				// refreshed through the single-item Transform and C is appended after B as a new
				// node.
				foreach (POTSearchV2QueryResultSetDataContract dc in dcs.Items)
				{
					 if (!existingModelsLookup.ContainsKey(dc.InternalUID))
					 {
						model = Transform(null, dc);
						list.AddChildNode(new POTSearchV2QueryResultSetModelValueNode(model));
						// Recording the new model lets a repeated InternalUID later in the same
						// batch update this model instead of adding a second node.
						existingModelsLookup.Add(dc.InternalUID, model);
					 }
					 else
					 {
						// The return value is ignored because, given a non-null model, the
						// single-item Transform fills that same instance.
						Transform(existingModelsLookup[dc.InternalUID], dc);
					 }	
				}
            }

            return list;
        }

        // a DC given the model ...
        public static ServiceOperationExecutionLogDataContract Transform(ServiceOperationExecutionLogModel model)
        {
            // A null model yields a null contract.
            ServiceOperationExecutionLogDataContract dc = null;

            if (model != null)
            {
                dc = new ServiceOperationExecutionLogDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and reports a value; otherwise
                // the contract keeps that field's default.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
									 
                if (model.Url != null && model.Url.HasValue)
                {
                    dc.Url = model.Url.Value;
                }
									 
                if (model.Input != null && model.Input.HasValue)
                {
                    dc.Input = model.Input.Value;
                }
									 
                if (model.Output != null && model.Output.HasValue)
                {
                    dc.Output = model.Output.Value;
                }
									 
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
									 
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
									 
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id and UniqueId wrappers hold a value that has its own Value, so these two
                    // fields are unwrapped twice, unlike the rest.
                    dc.Id = model.Id.Value.Value;
                }
									 
                if (model.UniqueId != null && model.UniqueId.HasValue)
                {
                    dc.UniqueId = model.UniqueId.Value.Value;
                }
									 
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue)
                {
                    dc.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                }
									 
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue)
                {
                    dc.ExecutionTime = model.ExecutionTime.Value;
                }

                // Audit data is filled only for this contract type; TransformToCreate below does
                // not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

				// a list of DCs given the model ...
        public static CustomListDataContract<ServiceOperationExecutionLogDataContract> Transform(NodeBase<ServiceOperationExecutionLogModelValueNode> models)
        {
            // A null or childless node yields null rather than an empty list, so callers must
            // check for null.
            CustomListDataContract<ServiceOperationExecutionLogDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ServiceOperationExecutionLogDataContract>();
                dcs.Items = new CustomList<ServiceOperationExecutionLogDataContract>();

				foreach (ServiceOperationExecutionLogModelValueNode node in models.ChildNodes)
				{
					// Items keep the order of the child nodes, and a node with a null Value adds a
					// null item.
					dcs.Items.Add(Transform(node.Value));
				}
            }

            return dcs;
        }

        // a DC given the model ...
        public static ServiceOperationExecutionLogCreateDataContract TransformToCreate(ServiceOperationExecutionLogModel model)
        {
            // Copies the same fields under the same rules as Transform, but into the create
            // contract and without audit data.
            ServiceOperationExecutionLogCreateDataContract dc = null;

            if (model != null)
            {
                // Only the model's wrappers are read here, so a model whose wrappers are missing
                // or empty produces a create contract holding defaults apart from InternalUID.
                dc = new ServiceOperationExecutionLogCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
									 
                if (model.Url != null && model.Url.HasValue)
                {
                    dc.Url = model.Url.Value;
                }
									 
                if (model.Input != null && model.Input.HasValue)
                {
                    dc.Input = model.Input.Value;
                }
									 
                if (model.Output != null && model.Output.HasValue)
                {
                    dc.Output = model.Output.Value;
                }
									 
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
									 
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
									 
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
									 
                if (model.UniqueId != null && model.UniqueId.HasValue)
                {
                    dc.UniqueId = model.UniqueId.Value.Value;
                }
									 
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue)
                {
                    // ExecutionUniqueId and ExecutionTime are unwrapped once, like the string
                    // fields, in contrast to Id and UniqueId above.
                    dc.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                }
									 
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue)
                {
                    dc.ExecutionTime = model.ExecutionTime.Value;
                }
            }

            return dc;
        }

		// a list of DCs given the model ...
        public static CustomListDataContract<ServiceOperationExecutionLogCreateDataContract> TransformToCreate(NodeBase<ServiceOperationExecutionLogModelValueNode> models)
        {
            // As with the other list overload, a null or childless node yields null rather than an
            // empty list.
            CustomListDataContract<ServiceOperationExecutionLogCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ServiceOperationExecutionLogCreateDataContract>();
                dcs.Items = new CustomList<ServiceOperationExecutionLogCreateDataContract>();

				foreach (ServiceOperationExecutionLogModelValueNode node in models.ChildNodes)
				{
					// Each child's model is mapped through the single-item TransformToCreate, so
					// the list keeps node order and gets null for a node whose Value is null.
					dcs.Items.Add(TransformToCreate(node.Value));
				}
            }

            return dcs;
        }
    }
}
