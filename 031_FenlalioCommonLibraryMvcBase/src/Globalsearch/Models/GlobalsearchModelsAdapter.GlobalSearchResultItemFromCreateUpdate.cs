/*
 * Maps global search result item data contracts, in create and update form, onto
 * GlobalSearchResultItemModel instances and onto trees of GlobalSearchResultItemModelValueNode
 * children. The single-item overloads fill a model in place, creating it when none is given, and
 * set each copied field's OriginalValue equal to its new Value. The list overloads index the
 * existing child nodes by InternalUID and call the single-item overload for each contract, either
 * on a fresh model that is appended as a new node or on the matching existing model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	/// <summary>
	/// Models adapter for <see cref="GlobalSearchResultItemModel"/>
	/// </summary>
	public static partial class GlobalsearchModelsAdapter
	{
		/// <summary>
		/// Transforms <see cref="GlobalSearchResultItemModel"/>
		/// </summary>
		/// <param name="model"><see cref="GlobalSearchResultItemModel"/> that will be transformed. If model is null, new model will be created.</param>
		/// <param name="dc"><see cref="GlobalSearchResultItemUpdateDataContract"/> that will be transformed into <see cref="GlobalSearchResultItemModel"/></param>
		/// <returns></returns>
		public static GlobalSearchResultItemModel Transform(GlobalSearchResultItemModel model, GlobalSearchResultItemUpdateDataContract dc)
		{
			// A null contract leaves everything untouched, so the caller gets back whatever model
			// it passed in, including null.
			if (dc != null)
			{
				if (model == null) model = new GlobalSearchResultItemModel();
				model.InternalUID = dc.InternalUID;
							// InternalUID and Id are always overwritten, while the optional fields
							// below are copied only when the contract carries a value.
							model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
							// Each Value is immediately mirrored into OriginalValue, so after
							// loading the field's value and original value match. A null contract
							// field keeps the model's earlier value: for example, a null
							// Description leaves an existing "Old text" in place.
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
							// CreationDate is nullable, so HasValue plays the role that the null
							// checks play for the other fields.
							if (dc.CreationDate.HasValue)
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
							// The version number is copied unconditionally, so a default contract
							// value overwrites whatever the model held.
							model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Transforms <see cref="GlobalSearchResultItemModelValueNode"/>
		/// </summary>
		/// <param name="list"><see cref="GlobalSearchResultItemModelValueNode"/> that will be transformed. If list is null, new list will be created.</param>
		/// <param name="dcs"><see cref="GlobalSearchResultItemUpdateDataContract"/> that will be transformed into <see cref="GlobalSearchResultItemModelValueNode"/></param>
		/// <returns></returns>
		public static NodeBase<GlobalSearchResultItemModelValueNode> Transform(NodeBase<GlobalSearchResultItemModelValueNode> list, CustomListDataContract<GlobalSearchResultItemUpdateDataContract> dcs)
		{
			// For a null or empty contract list the tree is returned as given, possibly null, and
			// HasMoreChildNodes keeps its previous value.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<GlobalSearchResultItemModelValueNode>();
				// The paging flag reflects only the latest batch of contracts, replacing whatever
				// an earlier merge set.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing children must have distinct InternalUIDs, because ToDictionary throws
				// on a duplicate key.
				Dictionary<Guid, GlobalSearchResultItemModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GlobalSearchResultItemUpdateDataContract dc in dcs.Items)
				{
				    // Traced example: the tree holds A, and the contracts are A', B and B2, where
				    // B2 shares B's InternalUID. A is updated in place, B becomes a new appended
				    // node, and B2 then updates B's model, because B was added to the index.
				    if (!models.ContainsKey(dc.InternalUID))
				    {
				        GlobalSearchResultItemModel model = Transform(null, dc);
				        list.AddChildNode(new GlobalSearchResultItemModelValueNode(model));
				        models.Add(dc.InternalUID, model);
				    }
				    else
				    {
				        // Existing models are updated in place and keep their node. Children whose
				        // InternalUID does not appear in the contracts are left in the tree.
				        Transform(models[dc.InternalUID], dc);
				    }
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms <see cref="GlobalSearchResultItemModel"/>
		/// </summary>
		/// <param name="model"><see cref="GlobalSearchResultItemModel"/> that will be transformed. If model is null, new model will be created.</param>
		/// <param name="dc"><see cref="GlobalSearchResultItemCreateDataContract"/> that will be transformed into <see cref="GlobalSearchResultItemModel"/></param>
		/// <returns></returns>
		public static GlobalSearchResultItemModel Transform(GlobalSearchResultItemModel model, GlobalSearchResultItemCreateDataContract dc)
		{
			// This follows the same rules as the update overload. A null contract returns the
			// passed model unchanged, and only non-null optional fields are copied.
			if (dc != null)
			{
				if (model == null) model = new GlobalSearchResultItemModel();
				model.InternalUID = dc.InternalUID;
							model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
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
							// As in the update mapping, a missing CreationDate keeps the model's
							// current date rather than clearing it.
							if (dc.CreationDate.HasValue)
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
			}
			// Unlike the update mapping, no version number is read from a create contract, so the
			// model keeps its existing VersionNumber.
			return model;
		}

		/// <summary>
		/// Transforms <see cref="GlobalSearchResultItemModelValueNode"/>
		/// </summary>
		/// <param name="list"><see cref="GlobalSearchResultItemModelValueNode"/> that will be transformed. If list is null, new list will be created.</param>
		/// <param name="dcs"><see cref="GlobalSearchResultItemCreateDataContract"/> that will be transformed into <see cref="GlobalSearchResultItemModelValueNode"/></param>
		/// <returns></returns>
		public static NodeBase<GlobalSearchResultItemModelValueNode> Transform(NodeBase<GlobalSearchResultItemModelValueNode> list, CustomListDataContract<GlobalSearchResultItemCreateDataContract> dcs)
		{
			// An empty or null batch changes nothing, and the list returned may still be null when
			// the caller passed null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<GlobalSearchResultItemModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index is built from the children present before the loop, and it grows as
				// new nodes are appended.
				Dictionary<Guid, GlobalSearchResultItemModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GlobalSearchResultItemCreateDataContract dc in dcs.Items)
				{
				    // Repeated InternalUIDs within one batch produce a single node: the first
				    // contract creates it and the later ones update its model.
				    if (!models.ContainsKey(dc.InternalUID))
				    {
				        GlobalSearchResultItemModel model = Transform(null, dc);
				        list.AddChildNode(new GlobalSearchResultItemModelValueNode(model));
				        models.Add(dc.InternalUID, model);
				    }
				    else
				    {
				        // The model in the dictionary is the same instance held by the node, so
				        // updating it here changes the tree without replacing the node.
				        Transform(models[dc.InternalUID], dc);
				    }
				}
			}
			// The same tree instance is returned, mutated in place, unless it was created above
			// because the caller passed null.
			return list;
		}
	}
}
