/*
 * Converts between service data contracts and MVC view models for asynchronous requests and
 * horizontal timeline items. The list overloads merge incoming contracts into a node tree by
 * InternalUID: existing models are updated in place and unseen ones are appended. The per-item
 * overloads that fill a model set both Value and OriginalValue on each field, so freshly loaded
 * data starts out unchanged. The timeline overloads go the other way, from models back to
 * contracts, skipping fields that hold no value.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	using System.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	public static partial class CommonModelsAdapter 
	{

		#region AsyncRequestModel
		/// <summary>
		/// Merges a page of contracts into the node tree, e.g. a list holding models A and B plus
		/// contracts B' and C gives A, B updated from B', then C appended. A null or empty dcs
		/// returns the list untouched, even if it is null.
		/// </summary>
		public static NodeBase<AsyncRequestModelValueNode> Transform(NodeBase<AsyncRequestModelValueNode> list, CustomListDataContract<AsyncRequestDataContract> dcs)
		{
			
			if ((dcs!= null && dcs.Count > 0))
			{
				if (list == null)
				{
					list = new NodeBase<AsyncRequestModelValueNode>();
				}

				// Set only when there is data, so an empty page never clears an earlier "has more"
				// flag.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// ToDictionary throws if the existing list already holds two models with the same
				// InternalUID.
				var uids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!uids.ContainsKey(dc.InternalUID))
					{
						// Builds a fresh model from the contract through the per-item overload
						// that matches its type.
						var model = Transform(null, dc);
						list.AddChildNode(new AsyncRequestModelValueNode(model));
						// Recording the new model here means a later contract in the same page
						// with the same InternalUID updates this model instead of adding a second
						// node.
						uids.Add(dc.InternalUID, model);
					}
					else
					{
						// Updates the existing model object in place, so the node already in the
						// tree reflects the new data without being replaced.
						Transform(uids[dc.InternalUID], dc);
					}
				}
			}
			
			return list;
		}

		/// <summary>
		/// Returns the given model, or a new one if it is null, filled from dc. A null dc returns
		/// the model unchanged, possibly null.
		/// </summary>
		public static AsyncRequestModel Transform(AsyncRequestModel model, AsyncRequestCreateDataContract dc)
		{
			if (dc!= null)
			{
				if (model == null)
				{
					model = new AsyncRequestModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Copying into OriginalValue marks the field as matching its source, so it does
				// not read as a user edit.
				model.Id.OriginalValue = model.Id.Value;
				model.EntityIdentifier.Value = dc.EntityIdentifier;
				model.EntityIdentifier.OriginalValue = model.EntityIdentifier.Value;
				// Optional fields are copied only when present, so merging into an existing model
				// keeps its old value for any field the contract leaves null.
				if (dc.EntityUniqueIdentifier != null)
				{
					model.EntityUniqueIdentifier.Value = dc.EntityUniqueIdentifier;
					model.EntityUniqueIdentifier.OriginalValue = model.EntityUniqueIdentifier.Value;
				}
				if (dc.EntityType != null)
				{
					model.EntityType.Value = dc.EntityType;
					model.EntityType.OriginalValue = model.EntityType.Value;
				}
				if (dc.ContentData != null)
				{
					model.ContentData.Value = dc.ContentData;
					model.ContentData.OriginalValue = model.ContentData.Value;
				}
				if (dc.FeedbackData != null)
				{
					model.FeedbackData.Value = dc.FeedbackData;
					model.FeedbackData.OriginalValue = model.FeedbackData.Value;
				}
				// These fields are always overwritten, even when the contract value is a default.
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
			}

			return model;
		}
		#endregion

		#region AsyncRequestModel
		/// <summary>
		/// Same merge as the overload above, but for creation contracts.
		/// </summary>
		public static NodeBase<AsyncRequestModelValueNode> Transform(NodeBase<AsyncRequestModelValueNode> list, CustomListDataContract<AsyncRequestCreateDataContract> dcs)
		{
			
			if ((dcs!= null && dcs.Count > 0))
			{
				if (list == null)
				{
					list = new NodeBase<AsyncRequestModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var uids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!uids.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new AsyncRequestModelValueNode(model));
						uids.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(uids[dc.InternalUID], dc);
					}
				}
			}
			
			return list;
		}

		/// <summary>
		/// Matches the creation mapping and also carries VersionNumber.
		/// </summary>
		public static AsyncRequestModel Transform(AsyncRequestModel model, AsyncRequestUpdateDataContract dc)
		{
			if (dc!= null)
			{
				if (model == null)
				{
					model = new AsyncRequestModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.EntityIdentifier.Value = dc.EntityIdentifier;
				model.EntityIdentifier.OriginalValue = model.EntityIdentifier.Value;
				if (dc.EntityUniqueIdentifier != null)
				{
					model.EntityUniqueIdentifier.Value = dc.EntityUniqueIdentifier;
					model.EntityUniqueIdentifier.OriginalValue = model.EntityUniqueIdentifier.Value;
				}
				if (dc.EntityType != null)
				{
					model.EntityType.Value = dc.EntityType;
					model.EntityType.OriginalValue = model.EntityType.Value;
				}
				if (dc.ContentData != null)
				{
					model.ContentData.Value = dc.ContentData;
					model.ContentData.OriginalValue = model.ContentData.Value;
				}
				if (dc.FeedbackData != null)
				{
					model.FeedbackData.Value = dc.FeedbackData;
					model.FeedbackData.OriginalValue = model.FeedbackData.Value;
				}
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Same merge as the other list overloads, built on the update mapping, so merged models
		/// also receive VersionNumber.
		/// </summary>
		public static NodeBase<AsyncRequestModelValueNode> Transform(NodeBase<AsyncRequestModelValueNode> list, CustomListDataContract<AsyncRequestUpdateDataContract> dcs)
		{
			
			if ((dcs!= null && dcs.Count > 0))
			{
				if (list == null)
				{
					list = new NodeBase<AsyncRequestModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var uids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!uids.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new AsyncRequestModelValueNode(model));
						uids.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(uids[dc.InternalUID], dc);
					}
				}
			}
			
			return list;
		}
		#endregion

		#region HorizontalTimelineItemModel
		/// <summary>
		/// Returns null for a null model. A field is copied only when its wrapper exists and
		/// HasValue is true; otherwise the contract keeps its default.
		/// </summary>
		public static HorizontalTimelineItemDataContract Transform(HorizontalTimelineItemModel model)
		{
			HorizontalTimelineItemDataContract dc = null;
			if (model != null)
			{
				dc = new HorizontalTimelineItemDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Date != null && model.Date.HasValue)
				{
					// The wrapped value is itself nullable, so Value.Value unwraps it, and this is
					// only reached after HasValue is true.
					dc.Date = model.Date.Value.Value;
				}
				if (model.TextValue != null && model.TextValue.HasValue)
				{
					dc.TextValue = model.TextValue.Value;
				}
				if (model.PropertyName != null && model.PropertyName.HasValue)
				{
					dc.PropertyName = model.PropertyName.Value;
				}
				if (model.HasCheck != null && model.HasCheck.HasValue)
				{
					dc.HasCheck = model.HasCheck.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				// Runs after the field copies, once dc holds the model's values.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Items keep
		/// child order, and each goes through the single-item overload.
		/// </summary>
		public static CustomListDataContract<HorizontalTimelineItemDataContract> Transform(NodeBase<HorizontalTimelineItemModelValueNode> models)
		{
			CustomListDataContract<HorizontalTimelineItemDataContract> dc = null;
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<HorizontalTimelineItemDataContract>();
				dc.Items = new CustomList<HorizontalTimelineItemDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dc.Items.Add(Transform(model.Value));
				}
			}

			return dc;
		}
		#endregion

	}
}
