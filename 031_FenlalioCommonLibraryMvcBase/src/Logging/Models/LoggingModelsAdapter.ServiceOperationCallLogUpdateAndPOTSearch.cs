/*
 * Maps between logging service data contracts and the MVC models shown in trees of value nodes.
 * Call-log update contracts flow only into models, count result sets flow both ways, and V2 search
 * parameters flow only from model to contract. Each list overload delegates every item to its
 * single-item overload. When merging into a tree, existing nodes are matched by InternalUID and
 * updated in place, and new nodes are appended. Every copied model field gets its OriginalValue
 * set equal to its new Value, so a freshly loaded field starts out matching its original.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using DC_GEN = Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	public static partial class LoggingModelsAdapter
	{
	
		#region ServiceOperationCallLog Adapter"
		/// <summary>
		/// A null dc returns the model unchanged, which may itself be null. Id, Name, UniqueId and
		/// VersionNumber are always overwritten. The reference and nullable fields are copied only
		/// when the contract carries a value, so a null there keeps the model's earlier Value and
		/// OriginalValue.
		/// </summary>
		public static ServiceOperationCallLogModel Transform(ServiceOperationCallLogModel model, ServiceOperationCallLogUpdateDataContract dc)
		{
			if (dc != null)
			{
				// The indented lines below still belong to the dc != null block, not to this if.
				if (model == null) model = new ServiceOperationCallLogModel();
					model.InternalUID = dc.InternalUID;
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
					if (dc.Input != null) 
					{
						model.Input.Value = dc.Input;
						model.Input.OriginalValue = model.Input.Value;
					}
					if (dc.Output != null) 
					{
						model.Output.Value = dc.Output;
						model.Output.OriginalValue = model.Output.Value;
					}
					if (dc.CompanyCode != null) 
					{
						model.CompanyCode.Value = dc.CompanyCode;
						model.CompanyCode.OriginalValue = model.CompanyCode.Value;
					}
					if (dc.UserCode != null) 
					{
						model.UserCode.Value = dc.UserCode;
						model.UserCode.OriginalValue = model.UserCode.Value;
					}
					model.UniqueId.Value = dc.UniqueId;
					model.UniqueId.OriginalValue = model.UniqueId.Value;
					// The nullable itself is assigned, so the model field holds a Guid-style
					// nullable rather than an unwrapped value.
					if (dc.ExecutionUniqueId.HasValue) 
					{
						model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
						model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
					}
					if (dc.ExecutionTime.HasValue) 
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
		/// Merges contracts into the tree by InternalUID. A null or empty dcs returns list
		/// untouched, possibly null, and leaves HasMoreChildNodes alone. Example: the tree holds A
		/// and dcs holds A then B, so A's model is updated in place and a node for B is appended.
		/// </summary>
		public static NodeBase<ServiceOperationCallLogModelValueNode> Transform(NodeBase<ServiceOperationCallLogModelValueNode> list, CustomListDataContract<ServiceOperationCallLogUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<ServiceOperationCallLogModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID or a node has a
				// null Value.
				Dictionary<Guid, ServiceOperationCallLogModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (ServiceOperationCallLogUpdateDataContract dc in dcs.Items)
				{	
					if (!dict.ContainsKey(dc.InternalUID))
					{
						ServiceOperationCallLogModel model = LoggingModelsAdapter.Transform(null, dc);
						list.AddChildNode(new ServiceOperationCallLogModelValueNode(model));
						// Registering the new model means a repeated InternalUID later in dcs
						// updates this node instead of adding a second one.
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is ignored because, given a non-null model, Transform
						// writes into that same instance.
						LoggingModelsAdapter.Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion // ServiceOperationCallLog Adapter

		#region POTCountSearchQueryQueryResultSet Adapter"
		/// <summary>
		/// A null model yields null. Count is written only when the field object exists and holds a
		/// value, otherwise the contract keeps its default.
		/// </summary>
		public static POTCountSearchQueryQueryResultSetDataContract Transform(POTCountSearchQueryQueryResultSetModel model)
		{
			POTCountSearchQueryQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new POTCountSearchQueryQueryResultSetDataContract();
				if (model != null) 
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Count != null && model.Count.HasValue) 
				{
					// The first Value is the field's nullable content, and the second unwraps it.
					dc.Count = model.Count.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when there are no child nodes. HasMoreEntities is not
		/// set here, and each child's Value is converted in tree order.
		/// </summary>
		public static CustomListDataContract<POTCountSearchQueryQueryResultSetDataContract> Transform(NodeBase<POTCountSearchQueryQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<POTCountSearchQueryQueryResultSetDataContract> dcs = null;
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<POTCountSearchQueryQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<POTCountSearchQueryQueryResultSetDataContract>();
				foreach (POTCountSearchQueryQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(LoggingModelsAdapter.Transform(model.Value));			
				} 
			}		
			return dcs;
		}

		/// <summary>
		/// Unlike the call-log overload, Count is copied unconditionally, including when the
		/// contract holds its default.
		/// </summary>
		public static POTCountSearchQueryQueryResultSetModel Transform(POTCountSearchQueryQueryResultSetModel model, POTCountSearchQueryQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new POTCountSearchQueryQueryResultSetModel();
					model.InternalUID = dc.InternalUID;
					model.Count.Value = dc.Count;
					model.Count.OriginalValue = model.Count.Value;
			}
			return model;
		}

		/// <summary>
		/// Uses the same InternalUID merge as the call-log list overload: unknown ids become new
		/// nodes, and known ids update their existing model in place.
		/// </summary>
		public static NodeBase<POTCountSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<POTCountSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<POTCountSearchQueryQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<POTCountSearchQueryQueryResultSetModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, POTCountSearchQueryQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (POTCountSearchQueryQueryResultSetDataContract dc in dcs.Items)
				{	
					if (!dict.ContainsKey(dc.InternalUID))
					{
						POTCountSearchQueryQueryResultSetModel model = LoggingModelsAdapter.Transform(null, dc);
						list.AddChildNode(new POTCountSearchQueryQueryResultSetModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						LoggingModelsAdapter.Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion // POTCountSearchQueryQueryResultSet Adapter


		#region POTSearchV2QueryParameters Adapter"
		/// <summary>
		/// Copies only the fields that exist on the model and hold a value. Absent filters, paging
		/// indices and ordering stay at the contract's defaults, so the contract carries only what
		/// was set.
		/// </summary>
		public static POTSearchV2QueryParametersDataContract Transform(POTSearchV2QueryParametersModel model)
		{
			POTSearchV2QueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new POTSearchV2QueryParametersDataContract();
				if (model != null) 
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.EventTypeCode != null && model.EventTypeCode.HasValue) 
				{
					dc.EventTypeCode = model.EventTypeCode.Value;
				}
				if (model.EventDateFrom != null && model.EventDateFrom.HasValue) 
				{
					// The dates, ResultType and OrderParam are unwrapped twice, while the other
					// fields are assigned from a single Value.
					dc.EventDateFrom = model.EventDateFrom.Value.Value;
				}
				if (model.EventDateTo != null && model.EventDateTo.HasValue) 
				{
					dc.EventDateTo = model.EventDateTo.Value.Value;
				}
				if (model.BuyerProcessCode != null && model.BuyerProcessCode.HasValue) 
				{
					dc.BuyerProcessCode = model.BuyerProcessCode.Value;
				}
				if (model.SupplierProcessCode != null && model.SupplierProcessCode.HasValue) 
				{
					dc.SupplierProcessCode = model.SupplierProcessCode.Value;
				}
				if (model.DocUID != null && model.DocUID.HasValue) 
				{
					dc.DocUID = model.DocUID.Value;
				}
				if (model.DocType != null && model.DocType.HasValue) 
				{
					dc.DocType = model.DocType.Value;
				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue) 
				{
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if (model.UserCode != null && model.UserCode.HasValue) 
				{
					dc.UserCode = model.UserCode.Value;
				}
				if (model.ResultType != null && model.ResultType.HasValue) 
				{
					dc.ResultType = model.ResultType.Value.Value;
				}
				if (model.StartIdx != null && model.StartIdx.HasValue) 
				{
					dc.StartIdx = model.StartIdx.Value;
				}
				if (model.EndIdx != null && model.EndIdx.HasValue) 
				{
					dc.EndIdx = model.EndIdx.Value;
				}
				if (model.OrderParam != null && model.OrderParam.HasValue) 
				{
					dc.OrderParam = model.OrderParam.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Mirrors the result-set list conversion. A null or childless tree gives null, and each
		/// node's Value passes through the single-item overload above.
		/// </summary>
		public static CustomListDataContract<POTSearchV2QueryParametersDataContract> Transform(NodeBase<POTSearchV2QueryParametersModelValueNode> models)
		{
			CustomListDataContract<POTSearchV2QueryParametersDataContract> dcs = null;
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<POTSearchV2QueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<POTSearchV2QueryParametersDataContract>();
				foreach (POTSearchV2QueryParametersModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(LoggingModelsAdapter.Transform(model.Value));			
				} 
			}		
			return dcs;
		}
		#endregion // POTSearchV2QueryParameters Adapter

	}
}
