/*
 * Converts meta-attribute query results between model objects and data contracts in both
 * directions, and merges incoming contract lists into a node tree. The model-to-contract direction
 * copies only fields whose wrapper is non-null and reports HasValue. The contract-to-model
 * direction writes each wrapper's Value and then sets OriginalValue to match. The list merges
 * index existing child nodes by InternalUID, update matching models in place through the
 * single-item Transform(model, dc) and append nodes for new ones; the horizontal timeline merge
 * follows the same pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		/// <summary>
		/// Returns list untouched, including null, when dcs is null or empty; otherwise creates
		/// list if needed and merges dcs into it.
		/// </summary>
		public static NodeBase<HorizontalTimelineItemModelValueNode> Transform(NodeBase<HorizontalTimelineItemModelValueNode> list, CustomListDataContract<HorizontalTimelineItemUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<HorizontalTimelineItemModelValueNode>();
				}

				// The paging flag is overwritten on every non-empty merge, so it always reflects
				// the latest batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing child nodes share an InternalUID, and it
				// also throws if any node's Value is null.
				Dictionary<Guid, HorizontalTimelineItemModel> AddedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                HorizontalTimelineItemModel model;
				foreach (HorizontalTimelineItemUpdateDataContract dc in dcs.Items)
				{
					// A UID repeated within dcs hits the dictionary on its second occurrence. For
					// UIDs A, B, A on an empty list, this yields two nodes, and the second A
					// overwrites the fields of the first.
					if (!AddedModels.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new HorizontalTimelineItemModelValueNode(model));
						AddedModels.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(AddedModels[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		/// <summary>
		/// Returns null for a null model; contract fields whose wrapper is null or has no value
		/// keep the contract's defaults.
		/// </summary>
		public static GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract Transform(GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel model)
		{
			GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				// The wrapper holds a nullable here, so the inner Value is unwrapped a second
				// time; the same applies to IsMultiSelection, IsRequired, EventLevel and Event.
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}

				if (model.Text != null && model.Text.HasValue)
				{
					dc.Text = model.Text.Value;
				}

				if (model.Type != null && model.Type.HasValue)
				{
					dc.Type = model.Type.Value;
				}

				if (model.LimitedValues != null && model.LimitedValues.HasValue)
				{
					dc.LimitedValues = model.LimitedValues.Value;
				}

				if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
				{
					dc.IsMultiSelection = model.IsMultiSelection.Value.Value;
				}

				if (model.IsRequired != null && model.IsRequired.HasValue)
				{
					dc.IsRequired = model.IsRequired.Value.Value;
				}

				if (model.EventLevel != null && model.EventLevel.HasValue)
				{
					dc.EventLevel = model.EventLevel.Value.Value;
				}

				if (model.Event != null && model.Event.HasValue)
				{
					dc.Event = model.Event.Value.Value;
				}

				if (model.EventTarget != null && model.EventTarget.HasValue)
				{
					dc.EventTarget = model.EventTarget.Value;
				}

				if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
				{
					dc.AssemblyLocation = model.AssemblyLocation.Value;
				}

				if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
				{
					dc.AssemblyMethod = model.AssemblyMethod.Value;
				}

				if (model.AssemblyClass != null && model.AssemblyClass.HasValue)
				{
					dc.AssemblyClass = model.AssemblyClass.Value;
				}

			}


			return dc;
		}
		/// <summary>
		/// Returns null rather than an empty list when models is null or has no child nodes;
		/// otherwise each child is converted in order.
		/// </summary>
		public static CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract> Transform(NodeBase<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract>();
				dcs.Items = new Collections.CustomList<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract>();
				foreach (GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode node in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-item
					// Transform returns null for it.
					dcs.Items.Add(Transform(node.Value));
				}
			}

			return dcs;
		}
		/// <summary>
		/// When dc is null, model is returned as passed, possibly null. Otherwise the model's
		/// wrappers are dereferenced directly, so they must not be null.
		/// </summary>
		public static GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel Transform(GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel model, GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is set to the value just loaded, so the two match after every
				// load.
				model.Id.OriginalValue = model.Id.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				model.Text.Value = dc.Text;
				model.Text.OriginalValue = model.Text.Value;

				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				model.LimitedValues.Value = dc.LimitedValues;
				model.LimitedValues.OriginalValue = model.LimitedValues.Value;

				model.IsMultiSelection.Value = dc.IsMultiSelection;
				model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;

				model.IsRequired.Value = dc.IsRequired;
				model.IsRequired.OriginalValue = model.IsRequired.Value;

				// EventLevel and Event are copied only when the contract carries a value, so an
				// existing model keeps its previous values when they are absent. The reference
				// fields below are skipped on null in the same way.
				if (dc.EventLevel.HasValue)
				{
					model.EventLevel.Value = dc.EventLevel;
					model.EventLevel.OriginalValue = model.EventLevel.Value;
				}
				if (dc.Event.HasValue)
				{
					model.Event.Value = dc.Event;
					model.Event.OriginalValue = model.Event.Value;
				}

				if (dc.EventTarget != null)
				{
					model.EventTarget.Value = dc.EventTarget;
					model.EventTarget.OriginalValue = model.EventTarget.Value;
				}
				if (dc.AssemblyLocation != null)
				{
					model.AssemblyLocation.Value = dc.AssemblyLocation;
					model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
				}
				if (dc.AssemblyMethod != null)
				{
					model.AssemblyMethod.Value = dc.AssemblyMethod;
					model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
				}

				if (dc.AssemblyClass != null)
				{
					model.AssemblyClass.Value = dc.AssemblyClass;
					model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
				}

			}

			return model;
		}
		/// <summary>
		/// Returns list untouched when dcs is null or empty. Otherwise it merges by InternalUID as
		/// the timeline overload does, creating list if needed and copying HasMoreEntities.
		/// </summary>
		public static NodeBase<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode> Transform(NodeBase<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode> list, CustomListDataContract<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Duplicate InternalUIDs among the existing nodes make ToDictionary throw before
				// any merging happens.
				Dictionary<Guid, GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel> AddedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel model;
				foreach (GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract dc in dcs.Items)
				{
					if (!AddedModels.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode(model));
						AddedModels.Add(dc.InternalUID, model);
					}
					else
					{
						// Existing models are updated in place, so their nodes keep their
						// position; only new UIDs are appended at the end.
						Transform(AddedModels[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
