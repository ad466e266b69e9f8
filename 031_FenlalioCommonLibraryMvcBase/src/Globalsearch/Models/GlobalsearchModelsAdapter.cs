/*
 * Converts global-search data between MVC models and service data contracts. Query parameters
 * convert both ways, while result items convert only from model to contract, either in full or as
 * an update contract. Each single-item conversion copies fields one by one, skipping any wrapper
 * that is null or has no value. List overloads walk the child nodes of a NodeBase and reuse the
 * single-item overload for each one. The reverse list overload merges contracts into existing
 * nodes by InternalUID. The class is static and holds no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	public static partial class GlobalsearchModelsAdapter
	{
			/// <summary>
			/// Returns null for a null model; otherwise InternalUID is always copied and each
			/// optional field is copied only when its wrapper exists and HasValue is true, so a
			/// missing value leaves the contract's default in place.
			/// </summary>
			public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract Transform(SystemObjectSearchQueryParametersModel model)
			{
				Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract dc = null;

				if (model != null)
				{
					dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract();

					if (model != null) dc.InternalUID = model.InternalUID;

					if (model.QuickSearchText != null)
					{
						if (model.QuickSearchText.HasValue)
							dc.QuickSearchText = model.QuickSearchText.Value;
					}

					if (model.GetAuditFields != null)
					{
						if (model.GetAuditFields.HasValue)
							dc.GetAuditFields = model.GetAuditFields.Value;
					}
				}
				return dc;
			}
			/// <summary>
			/// Returns null, not an empty list, when the node is null or has no children; each
			/// child's Value goes through the single-item overload, so a child holding a null Value
			/// contributes a null entry.
			/// </summary>
			public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract> Transform(NodeBase<SystemObjectSearchQueryParametersModelValueNode> models)
			{
				CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract> dcs = null;
				if ((models != null) && (models.HasChildNodes))
				{
					dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract>();
					dcs.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract>();
					foreach (SystemObjectSearchQueryParametersModelValueNode dvn in models.ChildNodes)
					{
						dcs.Items.Add(Transform(dvn.Value));
					}
				}
				return dcs;
			}
			/// <summary>
			/// Merges the contract into the given model, creating one when model is null, and
			/// returns it; a null contract returns the model unchanged, which may itself be null.
			/// </summary>
			public static SystemObjectSearchQueryParametersModel Transform(SystemObjectSearchQueryParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract dc)
			{
				if (dc != null)
				{
					if (model == null)
						model = new SystemObjectSearchQueryParametersModel();

					model.InternalUID = dc.InternalUID;

					// Only non-null contract values overwrite; a null QuickSearchText leaves
					// whatever the model already held.
					if (dc.QuickSearchText != null)
					{
						model.QuickSearchText.Value = dc.QuickSearchText;
						// OriginalValue is set to the value just loaded, so right after this call
						// the two agree.
						model.QuickSearchText.OriginalValue = model.QuickSearchText.Value;
					}

					if (dc.GetAuditFields != null)
					{
						model.GetAuditFields.Value = dc.GetAuditFields;
						model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
					}
				}

				return model;
			}
			/// <summary>
			/// Merges contracts into the node list by InternalUID and returns it; when dcs is null
			/// or empty the list comes back untouched, still null if it was null.
			/// </summary>
			public static NodeBase<SystemObjectSearchQueryParametersModelValueNode> Transform(NodeBase<SystemObjectSearchQueryParametersModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract> dcs)
			{
				if ((dcs != null) && (dcs.Count > 0))
				{
					if (list == null)
						list = new NodeBase<SystemObjectSearchQueryParametersModelValueNode>();

					list.HasMoreChildNodes = dcs.HasMoreEntities;
					// Index of the existing children by InternalUID; ToDictionary throws
					// ArgumentException if two existing children share an InternalUID.
					Dictionary<Guid, SystemObjectSearchQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
					foreach (Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract dc in dcs.Items)
					{
						if (!dic.ContainsKey(dc.InternalUID))
						{
							// The cast picks the model-and-contract overload with a null model, so
							// a fresh model is built from dc alone.
							SystemObjectSearchQueryParametersModel vn = Transform((SystemObjectSearchQueryParametersModel)null, dc);
							list.AddChildNode(new SystemObjectSearchQueryParametersModelValueNode(vn));
							// Registering the new model makes a repeated InternalUID later in dcs
							// update this node rather than add a second one. Example: list holds A
							// and dcs is A, B, B, so A is updated, B is added once, and then B is
							// updated from the second entry.
							dic.Add(dc.InternalUID, vn);
						}
						else
							Transform(dic[dc.InternalUID], dc);
					}
				}
				return list;
			}
			/// <summary>
			/// Same field-by-field pattern as the query-parameter overload, but for result items;
			/// Id is read as Value.Value, one level deeper than the other fields.
			/// </summary>
			public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract Transform(GlobalSearchResultItemModel model)
			{
				Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract dc = null;

				if (model != null)
				{
					dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract();

					if (model != null) dc.InternalUID = model.InternalUID;

					if (model.NieId != null)
					{
						if (model.NieId.HasValue)
							dc.NieId = model.NieId.Value;
					}

					if (model.Reference != null)
					{
						if (model.Reference.HasValue)
							dc.Reference = model.Reference.Value;
					}

					if (model.Description != null)
					{
						if (model.Description.HasValue)
							dc.Description = model.Description.Value;
					}

					if (model.Type != null)
					{
						if (model.Type.HasValue)
							dc.Type = model.Type.Value;
					}

					if (model.NieClassName != null)
					{
						if (model.NieClassName.HasValue)
							dc.NieClassName = model.NieClassName.Value;
					}

					if (model.State != null)
					{
						if (model.State.HasValue)
							dc.State = model.State.Value;
					}

					if (model.CreationDate != null)
					{
						if (model.CreationDate.HasValue)
							dc.CreationDate = model.CreationDate.Value;
					}

					if (model.SystemId != null)
					{
						if (model.SystemId.HasValue)
							dc.SystemId = model.SystemId.Value;
					}

					if (model.UserResponsible != null)
					{
						if (model.UserResponsible.HasValue)
							dc.UserResponsible = model.UserResponsible.Value;
					}

					if (model.CatalogName != null)
					{
						if (model.CatalogName.HasValue)
							dc.CatalogName = model.CatalogName.Value;
					}

					if (model.ProfileDocUniqueName != null)
					{
						if (model.ProfileDocUniqueName.HasValue)
							dc.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;
					}

					if (model.Id != null)
					{
						if (model.Id.HasValue)
							dc.Id = model.Id.Value.Value;
					}

		// Runs after every field copy and sits inside the null check, so it always receives the
		// finished contract together with a non-null model.
		Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
				}

				return dc;
			}

			/// <summary>
			/// Same shape as the query-parameter list overload: null for a missing or childless
			/// node, otherwise one converted item per child in node order.
			/// </summary>
			public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract> Transform(NodeBase<GlobalSearchResultItemModelValueNode> models)
			{
				CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract> dcs = null;
				if ((models != null) && (models.HasChildNodes))
				{
					dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract>();
					dcs.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract>();
					foreach (GlobalSearchResultItemModelValueNode dvn in models.ChildNodes)
					{
						dcs.Items.Add(Transform(dvn.Value));
					}
				}
				return dcs;
			}
			/// <summary>
			/// Copies the same fields as the full result-item conversion and adds VersionNumber,
			/// but does not call FillAuditData.
			/// </summary>
			public static Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemUpdateDataContract TransformToUpdate(GlobalSearchResultItemModel model)
			{
				Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemUpdateDataContract dc = null;

				if (model != null)
				{
					dc = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemUpdateDataContract();

					if (model != null) dc.InternalUID = model.InternalUID;

					if (model.NieId != null)
					{
						if (model.NieId.HasValue)
							dc.NieId = model.NieId.Value;
					}

					if (model.Reference != null)
					{
						if (model.Reference.HasValue)
							dc.Reference = model.Reference.Value;
					}

					if (model.Description != null)
					{
						if (model.Description.HasValue)
							dc.Description = model.Description.Value;
					}

					if (model.Type != null)
					{
						if (model.Type.HasValue)
							dc.Type = model.Type.Value;
					}

					if (model.NieClassName != null)
					{
						if (model.NieClassName.HasValue)
							dc.NieClassName = model.NieClassName.Value;
					}

					if (model.State != null)
					{
						if (model.State.HasValue)
							dc.State = model.State.Value;
					}

					if (model.CreationDate != null)
					{
						if (model.CreationDate.HasValue)
							dc.CreationDate = model.CreationDate.Value;
					}

					if (model.SystemId != null)
					{
						if (model.SystemId.HasValue)
							dc.SystemId = model.SystemId.Value;
					}

					if (model.UserResponsible != null)
					{
						if (model.UserResponsible.HasValue)
							dc.UserResponsible = model.UserResponsible.Value;
					}

					if (model.CatalogName != null)
					{
						if (model.CatalogName.HasValue)
							dc.CatalogName = model.CatalogName.Value;
					}

					if (model.ProfileDocUniqueName != null)
					{
						if (model.ProfileDocUniqueName.HasValue)
							dc.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;
					}

					if (model.Id != null)
					{
						if (model.Id.HasValue)
							dc.Id = model.Id.Value.Value;
					}

					// VersionNumber, like Id, is unwrapped through Value.Value and is copied only
					// when its wrapper HasValue.
					if (model.VersionNumber != null)
					{
						if (model.VersionNumber.HasValue)
							dc.VersionNumber = model.VersionNumber.Value.Value;
					}
				}

				return dc;
			}
	}
}
