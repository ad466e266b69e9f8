/*
 * Converts global search result models, held as values of tree nodes, to and from service data
 * contracts. The create and update paths turn each child node of a NodeBase into a
 * CustomListDataContract item, and the create path copies only the model fields that hold a value.
 * The load path merges incoming contracts into an existing node tree by InternalUID: it updates
 * matching models in place and appends new ones. Each loaded value is also stored as the field's
 * OriginalValue, so a freshly loaded model starts as its own baseline.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;
using System.Collections.Generic;




namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	public static partial class GlobalsearchModelsAdapter
	{

		public static CustomListDataContract<GlobalSearchResultItemUpdateDataContract> TransformToUpdate(NodeBase<GlobalSearchResultItemModelValueNode> models)
		{
			// Stays null when the input is null or has no children, so callers get null rather
			// than an empty list.
			CustomListDataContract<GlobalSearchResultItemUpdateDataContract> list = null;

			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<GlobalSearchResultItemUpdateDataContract>();
				list.Items = new Collections.CustomList<GlobalSearchResultItemUpdateDataContract>();
				foreach (GlobalSearchResultItemModelValueNode item in models.ChildNodes)
				{
					// Each child is converted by the single-model TransformToUpdate overload,
					// keeping the order of the child nodes.
					list.Items.Add(TransformToUpdate(item.Value));
				}
			}
			return list;
		}

		public static GlobalSearchResultItemCreateDataContract TransformToCreate(GlobalSearchResultItemModel model)
		{
			// Returns null for a null model, so a null child in the list methods yields a null
			// entry.
			GlobalSearchResultItemCreateDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new GlobalSearchResultItemCreateDataContract();
				
				if(model != null){
					dataContract.InternalUID = model.InternalUID;
				}

				// A field whose wrapper reports no value is skipped, and the contract keeps that
				// member's default.
				if (model.NieId != null && model.NieId.HasValue)
				{
					dataContract.NieId = model.NieId.Value;

				}

				if (model.Reference != null && model.Reference.HasValue)
				{
					dataContract.Reference = model.Reference.Value;

				}

				if (model.Description != null && model.Description.HasValue)
				{
					dataContract.Description = model.Description.Value;

				}

				if (model.Type != null && model.Type.HasValue)
				{
					dataContract.Type = model.Type.Value;

				}

				if (model.NieClassName != null && model.NieClassName.HasValue)
				{
					dataContract.NieClassName = model.NieClassName.Value;

				}

				if (model.State != null && model.State.HasValue)
				{
					dataContract.State = model.State.Value;

				}

				if (model.CreationDate != null && model.CreationDate.HasValue)
				{
					dataContract.CreationDate = model.CreationDate.Value;
					

				}

				if (model.SystemId != null && model.SystemId.HasValue)
				{
					dataContract.SystemId = model.SystemId.Value;

				}

				if (model.UserResponsible != null && model.UserResponsible.HasValue)
				{
					dataContract.UserResponsible = model.UserResponsible.Value;

				}

				if (model.CatalogName != null && model.CatalogName.HasValue)
				{
					dataContract.CatalogName = model.CatalogName.Value;

				}

				if (model.ProfileDocUniqueName != null && model.ProfileDocUniqueName.HasValue)
				{
					dataContract.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;

				}

				// Id's value is itself nullable, so the inner value is unwrapped before it is
				// assigned.
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
					

				}


			}
			return dataContract;
		}

		/// <summary>
		/// Works like the update list above, but builds create contracts through the single-model
		/// TransformToCreate.
		/// </summary>
		public static CustomListDataContract<GlobalSearchResultItemCreateDataContract> TransformToCreate(NodeBase<GlobalSearchResultItemModelValueNode> models)
		{
			CustomListDataContract<GlobalSearchResultItemCreateDataContract> list = null;

			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<GlobalSearchResultItemCreateDataContract>();
				list.Items = new Collections.CustomList<GlobalSearchResultItemCreateDataContract>();
				foreach (GlobalSearchResultItemModelValueNode item in models.ChildNodes)
				{
					list.Items.Add(TransformToCreate(item.Value));
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms GlobalSearchResultItemDataContract into model for create and update
		/// </summary>
		public static GlobalSearchResultItemModel Transform(GlobalSearchResultItemModel model, GlobalSearchResultItemDataContract dc)
		{
			// A null contract returns the given model untouched, which may itself be null.
			if (dc != null)
			{
				if (model == null)
				{
						model = new GlobalSearchResultItemModel();
				}
				// InternalUID and Id are copied unconditionally, and the list overload relies on
				// InternalUID to match models.
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Setting OriginalValue to the value just loaded marks the field as unchanged
				// against the service's data.
				model.Id.OriginalValue = model.Id.Value;


				// Null members in the contract leave the model's existing values in place, so a
				// partial contract cannot blank out earlier data.
				if (dc.NieId != null)
				{
					model.NieId.Value = dc.NieId;
					model.NieId.OriginalValue = model.NieId.Value;

				}

				if (dc.Reference != null)
				{
					model.Reference.Value = dc.Reference;
					model.Reference.OriginalValue = model.Reference.Value;

				}

				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;

				}

				if (dc.Type != null)
				{
					model.Type.Value = dc.Type;
					model.Type.OriginalValue = model.Type.Value;

				}

				if (dc.NieClassName != null)
				{
					model.NieClassName.Value = dc.NieClassName;
					model.NieClassName.OriginalValue = model.NieClassName.Value;

				}

				if (dc.State != null)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;

				}

				// CreationDate also needs HasValue, so a nullable date with no value leaves the
				// model's date as it was.
				if (dc.CreationDate != null && dc.CreationDate.HasValue)
				{
					model.CreationDate.Value = dc.CreationDate;
					model.CreationDate.OriginalValue = model.CreationDate.Value;

				}

				if (dc.SystemId != null)
				{
					model.SystemId.Value = dc.SystemId;
					model.SystemId.OriginalValue = model.SystemId.Value;

				}

				if (dc.UserResponsible != null)
				{
					model.UserResponsible.Value = dc.UserResponsible;
					model.UserResponsible.OriginalValue = model.UserResponsible.Value;

				}

				if (dc.CatalogName != null)
				{
					model.CatalogName.Value = dc.CatalogName;
					model.CatalogName.OriginalValue = model.CatalogName.Value;

				}

				if (dc.ProfileDocUniqueName != null)
				{
					model.ProfileDocUniqueName.Value = dc.ProfileDocUniqueName;
					model.ProfileDocUniqueName.OriginalValue = model.ProfileDocUniqueName.Value;

				}


				// The audit fields are filled after all data fields are copied.
				ModelAdapterHelper.FillModelAudit(model, dc);

			}
			return model;
		}

		public static NodeBase<GlobalSearchResultItemModelValueNode> Transform(NodeBase<GlobalSearchResultItemModelValueNode> list, CustomListDataContract<GlobalSearchResultItemDataContract> dcs)
		{
			// For a null or empty contract list, the tree is returned unchanged and
			// HasMoreChildNodes is not touched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GlobalSearchResultItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the models already in the tree by InternalUID. If two existing nodes
				// share a UID, ToDictionary throws.
				Dictionary<Guid, GlobalSearchResultItemModel> loadedModelsIndexed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GlobalSearchResultItemModel model;
				foreach (GlobalSearchResultItemDataContract item in dcs.Items)
				{
					// Example: the tree holds UID A and the contracts hold A and B. A is updated
					// in place and B is appended, leaving two children.
					if (!loadedModelsIndexed.ContainsKey(item.InternalUID))
					{
						model = Transform(null, item);
						list.AddChildNode(new GlobalSearchResultItemModelValueNode(model));
						// Registering the new model means a repeated UID later in the same batch
						// updates this node instead of adding a second one.
						loadedModelsIndexed.Add(item.InternalUID, model);
					}
					else
					{
						Transform(loadedModelsIndexed[item.InternalUID], item);
					}
				}
			}
			return list;
		}


	}
}
