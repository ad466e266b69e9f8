/*
 * Converts application-profile service contracts into MVC models, and search query parameters in
 * both directions, for single items and for node lists. Contract-to-model overloads write each
 * field into Value and OriginalValue together. The list overloads merge incoming contracts into an
 * existing node tree by InternalUID, using the single-item overloads for each entry.
 * Model-to-contract overloads copy only fields that hold a value, and null or empty input returns
 * the given target or null.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	public static partial class AppProfilesModelsAdapter 
	{
		/// <summary>
		/// Copies an update contract onto a dynamic item model, creating the model when none is
		/// passed; a null contract returns the given model untouched, which may itself be null.
		/// Each field gets the same value in Value and OriginalValue, so the two agree right after
		/// loading.
		/// </summary>
		public static DynamicItemModel Transform(DynamicItemModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new DynamicItemModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				// Description is copied only when present, so a null in the contract keeps
				// whatever the existing model already held.
				if (dc.Description != null)
				{
				    model.Description.Value = dc.Description;
				    model.Description.OriginalValue = model.Description.Value;
				}
				model.DefaultAreaType.Value = dc.DefaultAreaType;
				model.DefaultAreaType.OriginalValue = model.DefaultAreaType.Value;
				// Same rule as Description: a null side type leaves the model's current value in
				// place.
				if (dc.DefaultAreaSideType != null)
				{
				    model.DefaultAreaSideType.Value = dc.DefaultAreaSideType;
				    model.DefaultAreaSideType.OriginalValue = model.DefaultAreaSideType.Value;
				}
				model.ScreenCode.Value = dc.ScreenCode;
				model.ScreenCode.OriginalValue = model.ScreenCode.Value;
				model.Order.Value = dc.Order;
				model.Order.OriginalValue = model.Order.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
				}
		/// <summary>
		/// Merges a contract list into a node list, matching entries by InternalUID. A null or
		/// empty contract list returns the given list as is, so the result can be null.
		/// </summary>
		public static NodeBase<DynamicItemModelValueNode> Transform(NodeBase<DynamicItemModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<DynamicItemModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes existing nodes by InternalUID; ToDictionary throws if two existing nodes
				// share one.
				var dcsCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				DynamicItemModel model;
				foreach (var dc in dcs.Items)
				{
					// Unknown UIDs get a new model appended as a child node; known ones are
					// updated in place, so existing node order is kept.
					if (!dcsCache.TryGetValue(dc.InternalUID, out model))
					{
						model = AppProfilesModelsAdapter.Transform(null, dc);
						list.AddChildNode(new DynamicItemModelValueNode(model));
						// Caching the new model means a repeated UID later in the same batch
						// updates this model instead of adding a second node. For example,
						// existing [A] with incoming A, B, B gives nodes A and B, with B updated
						// twice.
						dcsCache.Add(dc.InternalUID, model);
					}
					else
					{
						AppProfilesModelsAdapter.Transform(model, dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Builds a search query contract from a model, and a null model gives null. A field is
		/// copied only when its wrapper exists and HasValue is true, so unset fields keep the
		/// contract's default values.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract Transform(ApplicationProfileSearchQueryParametersModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract();
				if (model != null)
				{
				    // InternalUID is copied unconditionally, unlike the wrapped fields.
				    dc.InternalUID = model.InternalUID;
				}
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
				    dc.AllWords2Search = model.AllWords2Search.Value;
				}
				if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
				{
				    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
				}
				if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
				{
				    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
				}
				if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
				{
				    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
				    dc.Description = model.Description.Value;
				}
				if (model.MainApplicationProfileName != null && model.MainApplicationProfileName.HasValue)
				{
				    dc.MainApplicationProfileName = model.MainApplicationProfileName.Value;
				}
				// Paging bounds and ordering follow the same HasValue rule, so a model without
				// StartIdx sends no start index.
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
				    dc.OrderParam = model.OrderParam.Value; 
				}
			}
			return dc;
				}
		/// <summary>
		/// Converts each child node's model to a contract in child order. A null list or one
		/// without child nodes returns null rather than an empty contract list.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract> Transform(NodeBase<ApplicationProfileSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(AppProfilesModelsAdapter.Transform(model.Value));
				}
			}
			return dcs;
				}
		/// <summary>
		/// Creates the model if needed and copies each contract field that is present into both
		/// Value and OriginalValue. Null strings and empty nullable numbers leave the model's
		/// current value untouched, so calling this on an existing model overwrites only what the
		/// contract carries.
		/// </summary>
		public static ApplicationProfileSearchQueryParametersModel Transform(ApplicationProfileSearchQueryParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new ApplicationProfileSearchQueryParametersModel();

				model.InternalUID = dc.InternalUID;
				if (dc.AllWords2Search != null)
				{
				    model.AllWords2Search.Value = dc.AllWords2Search;
				    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
				if (dc.ExactPhrase2Search != null)
				{
				    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
				    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
				}
				if (dc.OneOrMoreWords2Search != null)
				{
				    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
				    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
				}
				if (dc.WordsToExclude2Search != null)
				{
				    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
				    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
				}
				if (dc.Description != null)
				{
				    model.Description.Value = dc.Description;
				    model.Description.OriginalValue = model.Description.Value;
				}
				if (dc.MainApplicationProfileName != null)
				{
				    model.MainApplicationProfileName.Value = dc.MainApplicationProfileName;
				    model.MainApplicationProfileName.OriginalValue = model.MainApplicationProfileName.Value;
				}
				// Numeric fields are nullable, so presence is tested with HasValue instead of a
				// null check.
				long? startIdx = dc.StartIdx;
				if (startIdx.HasValue)
				{
				    model.StartIdx.Value = dc.StartIdx;
				    model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx.HasValue)
				{
				    model.EndIdx.Value = dc.EndIdx;
				    model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam.HasValue)
				{
				    model.OrderParam.Value = dc.OrderParam;
				    model.OrderParam.OriginalValue = model.OrderParam.Value; 
				}
			}
			return model;
				}
		/// <summary>
		/// Uses the same merge as the dynamic item list overload: it matches on InternalUID,
		/// appends unknown items, updates known ones in place, and records new UIDs so duplicates
		/// in one batch collapse into one node.
		/// </summary>
		public static NodeBase<ApplicationProfileSearchQueryParametersModelValueNode> Transform(NodeBase<ApplicationProfileSearchQueryParametersModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<ApplicationProfileSearchQueryParametersModelValueNode>();

				// Carries the service's more-entities flag onto the node list for paging, even
				// when every incoming item already exists.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var dcsCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				ApplicationProfileSearchQueryParametersModel model;
				foreach (var dc in dcs.Items)
				{
					if (!dcsCache.TryGetValue(dc.InternalUID, out model))
					{
						model = AppProfilesModelsAdapter.Transform(null, dc);
						list.AddChildNode(new ApplicationProfileSearchQueryParametersModelValueNode(model));
						dcsCache.Add(dc.InternalUID, model);
					}
					else
					{
						AppProfilesModelsAdapter.Transform(model, dc);
					}
				}
			}
			return list;
		}
	}
}
