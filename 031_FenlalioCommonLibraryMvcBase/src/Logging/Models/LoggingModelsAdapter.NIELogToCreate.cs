/*
 * Converts log entries between the model used by the MVC layer and the service data contracts, in
 * both directions. Each model property is a wrapper holding a Value and an OriginalValue.
 * TransformToCreate copies only the wrappers that have a value into a creation contract, either
 * for one model or for every child of a tree node. Transform goes the other way: it fills a model
 * from a read contract and sets each OriginalValue to the new Value, so the two match right after
 * loading. It then passes the model and contract to FillModelAudit.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	public static partial class LoggingModelsAdapter
	{
		/// <summary>
		/// Returns null when the model is null. Otherwise every wrapper is checked for null and
		/// HasValue before it is copied, and fields that fail the check keep the contract's
		/// defaults.
		/// </summary>
		public static NIELogCreateDataContract TransformToCreate(NIELogModel model)
		{
			NIELogCreateDataContract result = null;
			if (model != null)
			{
				result = new NIELogCreateDataContract();
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				if ((model.NIEClassName != null)
							&& (model.NIEClassName.HasValue))
				{
					result.NIEClassName = model.NIEClassName.Value;
				}
				if ((model.NIEId != null)
							&& (model.NIEId.HasValue))
				{
					// The wrapper's Value is itself a nullable long here, as Transform assigns
					// (long?)dc.NIEId to it. The second .Value unwraps it for the contract field,
					// and the same pattern applies wherever .Value.Value appears.
					result.NIEId = model.NIEId.Value.Value;
				}
				if ((model.NIEEntityUniqueCode != null)
							&& (model.NIEEntityUniqueCode.HasValue))
				{
					result.NIEEntityUniqueCode = model.NIEEntityUniqueCode.Value;
				}
				if ((model.NIENickname != null)
							&& (model.NIENickname.HasValue))
				{
					result.NIENickname = model.NIENickname.Value;
				}
				if ((model.NIEVersionNumber != null)
							&& (model.NIEVersionNumber.HasValue))
				{
					result.NIEVersionNumber = model.NIEVersionNumber.Value.Value;
				}
				if ((model.Action != null)
							&& (model.Action.HasValue))
				{
					result.Action = model.Action.Value.Value;
				}
				if ((model.ActionResult != null)
							&& (model.ActionResult.HasValue))
				{
					result.ActionResult = model.ActionResult.Value.Value;
				}
				if ((model.IndexState != null)
							&& (model.IndexState.HasValue))
				{
					result.IndexState = model.IndexState.Value.Value;
				}
				if ((model.TimeZoneCode != null)
							&& (model.TimeZoneCode.HasValue))
				{
					result.TimeZoneCode = model.TimeZoneCode.Value;
				}
				if ((model.CultureCode != null)
							&& (model.CultureCode.HasValue))
				{
					result.CultureCode = model.CultureCode.Value;
				}
				if ((model.IndexStartTime != null)
							&& (model.IndexStartTime.HasValue))
				{
					result.IndexStartTime = model.IndexStartTime.Value;
				}
				if ((model.IndexEndTime != null)
							&& (model.IndexEndTime.HasValue))
				{
					result.IndexEndTime = model.IndexEndTime.Value;
				}
				if ((model.IsRoot != null)
							&& (model.IsRoot.HasValue))
				{
					result.IsRoot = model.IsRoot.Value.Value;
				}
				if ((model.IsVisibleToUser != null)
							&& (model.IsVisibleToUser.HasValue))
				{
					result.IsVisibleToUser = model.IsVisibleToUser.Value.Value;
				}
				if ((model.ContentFilename != null)
							&& (model.ContentFilename.HasValue))
				{
					result.ContentFilename = model.ContentFilename.Value;
				}
				if ((model.Updated != null)
							&& (model.Updated.HasValue))
				{
					result.Updated = model.Updated.Value.Value;
				}
				if ((model.Id != null)
							&& (model.Id.HasValue))
				{
					result.Id = model.Id.Value.Value;
				}
				if ((model.BTLogId != null)
							&& (model.BTLogId.HasValue))
				{
					result.BTLogId = model.BTLogId.Value;
				}
			}

			return result;
		}

		/// <summary>
		/// Returns null rather than an empty list when the node is null or has no children.
		/// </summary>
		public static CustomListDataContract<NIELogCreateDataContract> TransformToCreate(NodeBase<NIELogModelValueNode> models)
		{
			CustomListDataContract<NIELogCreateDataContract> result = null;
			if ((models != null) && (models.HasChildNodes == true))
			{
				result = new CustomListDataContract<NIELogCreateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NIELogCreateDataContract>();
				// Children are converted in their iteration order, so item positions in the list
				// match the child order. A child whose Value is null adds a null item, because the
				// single-model overload returns null for it.
				foreach (NIELogModelValueNode model in models.ChildNodes)
				{
					result.Items.Add(LoggingModelsAdapter.TransformToCreate(model.Value));
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the given model unchanged when the contract is null, so the result is null if
		/// both are null. A null model is replaced by a new one only when there is a contract to
		/// copy from.
		/// </summary>
		public static NIELogModel Transform(NIELogModel model, NIELogDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new NIELogModel();
				}
				model.InternalUID = dc.InternalUID;
				// The cast produces the nullable type the wrapper holds. Copying Value into
				// OriginalValue right away records the loaded value as the baseline.
				model.Id.Value = (long?)dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.NIEClassName.Value = dc.NIEClassName;
				model.NIEClassName.OriginalValue = model.NIEClassName.Value;
				model.NIEId.Value = (long?)dc.NIEId;
				model.NIEId.OriginalValue = model.NIEId.Value;
				// Reference fields are copied only when the contract's value is non-null. When an
				// existing model is passed in, it keeps its earlier value and baseline for any
				// field the contract leaves null. By contrast, Id, NIEId, IsRoot and the other
				// unconditional fields are always overwritten.
				if (dc.NIEEntityUniqueCode != null)
				{
					model.NIEEntityUniqueCode.Value = dc.NIEEntityUniqueCode;
					model.NIEEntityUniqueCode.OriginalValue = model.NIEEntityUniqueCode.Value;
				}
				if (dc.NIENickname != null)
				{
					model.NIENickname.Value = dc.NIENickname;
					model.NIENickname.OriginalValue = model.NIENickname.Value;
				}
				model.NIEVersionNumber.Value = (int?)dc.NIEVersionNumber;
				model.NIEVersionNumber.OriginalValue = model.NIEVersionNumber.Value;
				model.Action.Value = (NIEActionDataContract?)dc.Action;
				model.Action.OriginalValue = model.Action.Value;
				model.ActionResult.Value = (NIEActionResultDataContract?)dc.ActionResult;
				model.ActionResult.OriginalValue = model.ActionResult.Value;
				model.IndexState.Value = (NIELogIndexStateDataContract?)dc.IndexState;
				model.IndexState.OriginalValue = model.IndexState.Value;
				if (dc.TimeZoneCode != null)
				{
					model.TimeZoneCode.Value = dc.TimeZoneCode;
					model.TimeZoneCode.OriginalValue = model.TimeZoneCode.Value;
				}
				if (dc.CultureCode != null)
				{
					model.CultureCode.Value = dc.CultureCode;
					model.CultureCode.OriginalValue = model.CultureCode.Value;
				}
				if (dc.IndexStartTime != null)
				{
					model.IndexStartTime.Value = dc.IndexStartTime;
					model.IndexStartTime.OriginalValue = model.IndexStartTime.Value;
				}
				// Nullable contract fields use HasValue in the same way. For example, a contract
				// without an IndexEndTime leaves the model's IndexEndTime as it was.
				if (dc.IndexEndTime.HasValue)
				{
					model.IndexEndTime.Value = dc.IndexEndTime;
					model.IndexEndTime.OriginalValue = model.IndexEndTime.Value;
				}
				model.IsRoot.Value = dc.IsRoot;
				model.IsRoot.OriginalValue = model.IsRoot.Value;
				model.IsVisibleToUser.Value = dc.IsVisibleToUser;
				model.IsVisibleToUser.OriginalValue = model.IsVisibleToUser.Value;
				if (dc.ContentFilename != null)
				{
					model.ContentFilename.Value = dc.ContentFilename;
					model.ContentFilename.OriginalValue = model.ContentFilename.Value;
				}
				model.Updated.Value = dc.Updated;
				model.Updated.OriginalValue = model.Updated.Value;
				if (dc.BTLogId.HasValue)
				{
					model.BTLogId.Value = dc.BTLogId;
					model.BTLogId.OriginalValue = model.BTLogId.Value;
				}
				// Audit data is filled last, after all the field copies.
				MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
	}
}
