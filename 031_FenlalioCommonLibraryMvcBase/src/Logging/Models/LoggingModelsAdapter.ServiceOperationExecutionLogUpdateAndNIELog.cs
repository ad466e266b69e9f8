/*
 * Converts logging data between service-layer data contracts and the MVC view models held in
 * NodeBase trees. The two list overloads merge a page of contracts into an existing node tree.
 * They match children by InternalUID, so a repeated load updates models in place instead of
 * duplicating them, and they pass each item to a single-contract Transform. The update overload
 * writes contract values into a model and sets each field's OriginalValue to match. The NIELog
 * overloads go the other way, building contracts from models, one per child node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Logging;
	using Fenlalio.CommonLibrary.SOA;

	public static partial class LoggingModelsAdapter
	{
		#region Public methods

		#region ServiceOperationExecutionLogModel

		/// <summary>
		/// Merges a page of create contracts into the tree. When dcs is null or empty, list is
		/// returned as given, even if it is null, and HasMoreChildNodes is left untouched.
		/// </summary>
		public static NodeBase<ServiceOperationExecutionLogModelValueNode> Transform(NodeBase<ServiceOperationExecutionLogModelValueNode> list, CustomListDataContract<ServiceOperationExecutionLogCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ServiceOperationExecutionLogModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by InternalUID; ToDictionary throws if two
				// existing children already share one.
				var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ServiceOperationExecutionLogModel model;

				foreach (var dc in dcs.Items)
				{
					// Each new model is added to map, so a second contract with the same
					// InternalUID in one page updates the model just added rather than adding a
					// second node: UIDs A, B, A give two nodes, with A's second contract applied
					// last.
					if (!map.ContainsKey(dc.InternalUID))
					{
						model = LoggingModelsAdapter.Transform(null, dc);

						list.AddChildNode(new ServiceOperationExecutionLogModelValueNode(model));

						map.Add(dc.InternalUID, model);
					}
					else
					{
						// An existing model is updated in place, so its node keeps its position in
						// the tree.
						LoggingModelsAdapter.Transform(map[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns null when both dc and model are null; otherwise writes into model, creating one
		/// first if it is null.
		/// </summary>
		public static ServiceOperationExecutionLogModel Transform(ServiceOperationExecutionLogModel model, ServiceOperationExecutionLogUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ServiceOperationExecutionLogModel();
				}


				model.InternalUID = dc.InternalUID;

				// Id, Name, UniqueId and VersionNumber are always overwritten, while each field
				// guarded below keeps its current model value when the contract's value is null.
				model.Id.Value = dc.Id;
				// OriginalValue is set equal to Value, so the loaded value also becomes its
				// baseline.
				model.Id.OriginalValue = model.Id.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				if (dc.Url != null)
				{
					model.Url.Value = dc.Url;
					model.Url.OriginalValue = model.Url.Value;
				}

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

				if (dc.ExecutionUniqueId != null)
				{
					model.ExecutionUniqueId.Value = dc.ExecutionUniqueId;
					model.ExecutionUniqueId.OriginalValue = model.ExecutionUniqueId.Value;
				}

				if (dc.ExecutionTime != null)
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
		/// Same merge as the create-contract overload, but each item goes through the update
		/// Transform above.
		/// </summary>
		public static NodeBase<ServiceOperationExecutionLogModelValueNode> Transform(NodeBase<ServiceOperationExecutionLogModelValueNode> list, CustomListDataContract<ServiceOperationExecutionLogUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ServiceOperationExecutionLogModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ServiceOperationExecutionLogModel model;

				foreach (var dc in dcs.Items)
				{
					if (!map.ContainsKey(dc.InternalUID))
					{
						model = LoggingModelsAdapter.Transform(null, dc);

						list.AddChildNode(new ServiceOperationExecutionLogModelValueNode(model));

						map.Add(dc.InternalUID, model);
					}
					else
					{
						LoggingModelsAdapter.Transform(map[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion

		#region NIELogModel

		/// <summary>
		/// Builds a contract from a model, or returns null for a null model. A field is copied only
		/// when its wrapper exists and HasValue is true, so unset fields keep whatever the new
		/// contract holds; the .Value.Value form unwraps a nullable held inside the wrapper.
		/// </summary>
		public static NIELogDataContract Transform(NIELogModel model)
		{

			NIELogDataContract dc = null;

			if (model != null)
			{
				dc = new NIELogDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.NIEClassName != null && model.NIEClassName.HasValue)
				{
					dc.NIEClassName = model.NIEClassName.Value;
				}

				if (model.NIEId != null && model.NIEId.HasValue)
				{
					dc.NIEId = model.NIEId.Value.Value;
				}

				if (model.NIEEntityUniqueCode != null && model.NIEEntityUniqueCode.HasValue)
				{
					dc.NIEEntityUniqueCode = model.NIEEntityUniqueCode.Value;
				}

				if (model.NIENickname != null && model.NIENickname.HasValue)
				{
					dc.NIENickname = model.NIENickname.Value;
				}

				if (model.NIEVersionNumber != null && model.NIEVersionNumber.HasValue)
				{
					dc.NIEVersionNumber = model.NIEVersionNumber.Value.Value;
				}

				if (model.Action != null && model.Action.HasValue)
				{
					dc.Action = model.Action.Value.Value;
				}

				if (model.ActionResult != null && model.ActionResult.HasValue)
				{
					dc.ActionResult = model.ActionResult.Value.Value;
				}

				if (model.IndexState != null && model.IndexState.HasValue)
				{
					dc.IndexState = model.IndexState.Value.Value;
				}

				if (model.TimeZoneCode != null && model.TimeZoneCode.HasValue)
				{
					dc.TimeZoneCode = model.TimeZoneCode.Value;
				}

				if (model.CultureCode != null && model.CultureCode.HasValue)
				{
					dc.CultureCode = model.CultureCode.Value;
				}

				if (model.IndexStartTime != null && model.IndexStartTime.HasValue)
				{
					dc.IndexStartTime = model.IndexStartTime.Value;
				}

				if (model.IndexEndTime != null && model.IndexEndTime.HasValue)
				{
					dc.IndexEndTime = model.IndexEndTime.Value;
				}

				if (model.IsRoot != null && model.IsRoot.HasValue)
				{
					dc.IsRoot = model.IsRoot.Value.Value;
				}

				if (model.IsVisibleToUser != null && model.IsVisibleToUser.HasValue)
				{
					dc.IsVisibleToUser = model.IsVisibleToUser.Value.Value;
				}

				if (model.ContentFilename != null && model.ContentFilename.HasValue)
				{
					dc.ContentFilename = model.ContentFilename.Value;
				}

				if (model.Updated != null && model.Updated.HasValue)
				{
					dc.Updated = model.Updated.Value.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				if (model.BTLogId != null && model.BTLogId.HasValue)
				{
					dc.BTLogId = model.BTLogId.Value;
				}
				// Audit data is filled after the field copy, from the same model.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children; otherwise
		/// returns one contract per child, in child order.
		/// </summary>
		public static CustomListDataContract<NIELogDataContract> Transform(NodeBase<NIELogModelValueNode> models)
		{
			CustomListDataContract<NIELogDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<NIELogDataContract>();

				dcs.Items = new CustomList<NIELogDataContract>();

				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(LoggingModelsAdapter.Transform(model.Value));
				}
			}
			return dcs;
		}

		#endregion

		#endregion
	}
}
