/*
 * Converts tag data contracts into TagModel nodes, and FileExtensionModel nodes into several
 * data-contract shapes. The tag list methods merge incoming contracts into an existing node list
 * keyed by InternalUID: matching models are updated in place and new ones are appended. Each
 * copied tag field gets its OriginalValue set equal to its Value. The file-extension methods build
 * a fresh contract per model and copy only fields whose wrapper is non-null and HasValue. Each
 * list overload calls its single-model overload once per child node.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
		/// <summary>
		/// Fills a model from a create contract, creating the model if none is passed; a null
		/// contract returns the model argument untouched, which may be null.
		/// </summary>
		public static TagModel Transform(TagModel model, TagCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new TagModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				// When the contract carries no DocumentTagsId, an existing model keeps its
				// previous DocumentTagsId value and original value.
				if (dc.DocumentTagsId.HasValue)
				{
					model.DocumentTagsId.Value = dc.DocumentTagsId;
					model.DocumentTagsId.OriginalValue = model.DocumentTagsId.Value;
				}
			}

			return model;
		}

		/// <summary>
		/// Merges create contracts into the node list, reusing models found by InternalUID instead
		/// of replacing them.
		/// </summary>
		public static NodeBase<TagModelValueNode> Transform(NodeBase<TagModelValueNode> list, CustomListDataContract<TagCreateDataContract> dcs)
		{
			// With null or empty input the list is returned as passed, possibly null, and its
			// HasMoreChildNodes flag is left as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TagModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the children already present. ToDictionary throws if two existing
				// children share an InternalUID.
				Dictionary<Guid, TagModel> dictionary = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
				TagModel model;
				foreach (TagCreateDataContract dc in dcs.Items)
				{
					// Example: the list holds A and the contracts are A, B, B. A is updated in
					// place and the first B is appended. Because B is added to the dictionary, the
					// second B updates that same model rather than appending a duplicate node.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform((TagModel)null, dc);
						list.AddChildNode(new TagModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else Transform(dictionary[dc.InternalUID], dc);
				}
			}

			return list;
		}

		/// <summary>
		/// Same mapping as the create overload, plus VersionNumber, which is copied on every call.
		/// </summary>
		public static TagModel Transform(TagModel model, TagUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new TagModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.DocumentTagsId.HasValue)
				{
					model.DocumentTagsId.Value = dc.DocumentTagsId;
					model.DocumentTagsId.OriginalValue = model.DocumentTagsId.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Same merge as the create-contract list overload, using the update mapping for each item.
		/// </summary>
		public static NodeBase<TagModelValueNode> Transform(NodeBase<TagModelValueNode> list, CustomListDataContract<TagUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TagModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, TagModel> dictionary = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
				TagModel model;
				foreach (TagUpdateDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform((TagModel)null, dc);
						list.AddChildNode(new TagModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else Transform(dictionary[dc.InternalUID], dc);
				}
			}

			return list;
		}

		/// <summary>
		/// Builds the full contract. Fields whose wrapper is null or has no value keep the
		/// contract's defaults.
		/// </summary>
		public static FileExtensionDataContract Transform(FileExtensionModel model)
		{
			FileExtensionDataContract dc = null;
			if (model != null)
			{
				dc = new FileExtensionDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.Extension != null && model.Extension.HasValue)
				{
					dc.Extension = model.Extension.Value;
				}
				if (model.Icon != null && model.Icon.HasValue)
				{
					dc.Icon = model.Icon.Value;
				}
				if (model.Restricted != null && model.Restricted.HasValue)
				{
					// Restricted and Id are double-wrapped, so .Value.Value takes the wrapper's
					// value and then the nullable's underlying value.
					dc.Restricted = model.Restricted.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				// Copies audit data onto the contract. Among the contract builders here, only this
				// overload does so.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}

		/// <summary>
		/// The result's HasMoreEntities is never set. A child whose Value is null contributes a
		/// null entry, because the single-model overload returns null for it.
		/// </summary>
		public static CustomListDataContract<FileExtensionDataContract> Transform(NodeBase<FileExtensionModelValueNode> models)
		{
			CustomListDataContract<FileExtensionDataContract> listDC = null;
			// Returns null rather than an empty list when there are no models or no child nodes.
			if (models != null && models.HasChildNodes)
			{
				listDC = new CustomListDataContract<FileExtensionDataContract>();
				listDC.Items = new CustomList<FileExtensionDataContract>();
				foreach (FileExtensionModelValueNode fileextensionValueNode in models.ChildNodes)
				{
					listDC.Items.Add(Transform(fileextensionValueNode.Value));
				}
			}

			return listDC;
		}

		/// <summary>
		/// Builds a reduced contract carrying only InternalUID, Code, Name and Extension; Icon,
		/// Restricted, Id and audit data are not copied.
		/// </summary>
		public static FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract TransformToReferencedFileExtensionByCodeAttrGroup(FileExtensionModel model)
		{
			FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract dc = null;
			if (model != null)
			{
				dc = new FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.Extension != null && model.Extension.HasValue)
				{
					dc.Extension = model.Extension.Value;
				}
			}

			return dc;
		}

		/// <summary>
		/// Applies the reduced mapping to each child node; returns null when there are none.
		/// </summary>
		public static CustomListDataContract<FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract> TransformToReferencedFileExtensionByCodeAttrGroup(NodeBase<FileExtensionModelValueNode> models)
		{
			CustomListDataContract<FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract> listDC = null;
			if (models != null && models.HasChildNodes)
			{
				listDC = new CustomListDataContract<FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract>();
				listDC.Items = new CustomList<FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract>();
				foreach (FileExtensionModelValueNode fileextensionValueNode in models.ChildNodes)
				{
					listDC.Items.Add(TransformToReferencedFileExtensionByCodeAttrGroup(fileextensionValueNode.Value));
				}
			}

			return listDC;
		}

		/// <summary>
		/// Create contract with the same fields as the full mapping, but without audit data and
		/// without VersionNumber.
		/// </summary>
		public static FileExtensionCreateDataContract TransformToCreate(FileExtensionModel model)
		{
			FileExtensionCreateDataContract dc = null;
			if (model != null)
			{
				dc = new FileExtensionCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.Extension != null && model.Extension.HasValue)
				{
					dc.Extension = model.Extension.Value;
				}
				if (model.Icon != null && model.Icon.HasValue)
				{
					dc.Icon = model.Icon.Value;
				}
				if (model.Restricted != null && model.Restricted.HasValue)
				{
					dc.Restricted = model.Restricted.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
			}

			return dc;
		}

		/// <summary>
		/// Applies the create mapping to each child node; returns null when there are no child
		/// nodes.
		/// </summary>
		public static CustomListDataContract<FileExtensionCreateDataContract> TransformToCreate(NodeBase<FileExtensionModelValueNode> models)
		{
			CustomListDataContract<FileExtensionCreateDataContract> listDC = null;
			if (models != null && models.HasChildNodes)
			{
				listDC = new CustomListDataContract<FileExtensionCreateDataContract>();
				listDC.Items = new CustomList<FileExtensionCreateDataContract>();
				foreach (FileExtensionModelValueNode fileextensionValueNode in models.ChildNodes)
				{
					listDC.Items.Add(TransformToCreate(fileextensionValueNode.Value));
				}
			}

			return listDC;
		}

		/// <summary>
		/// Update contract: the create fields plus VersionNumber, still without audit data.
		/// </summary>
		public static FileExtensionUpdateDataContract TransformToUpdate(FileExtensionModel model)
		{
			FileExtensionUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new FileExtensionUpdateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.Extension != null && model.Extension.HasValue)
				{
					dc.Extension = model.Extension.Value;
				}
				if (model.Icon != null && model.Icon.HasValue)
				{
					dc.Icon = model.Icon.Value;
				}
				if (model.Restricted != null && model.Restricted.HasValue)
				{
					dc.Restricted = model.Restricted.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				// VersionNumber is copied only when present, so an update built from a model
				// without one sends the contract's default.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}

			return dc;
		}

		/// <summary>
		/// Applies the update mapping to each child node; returns null when there are no child
		/// nodes.
		/// </summary>
		public static CustomListDataContract<FileExtensionUpdateDataContract> TransformToUpdate(NodeBase<FileExtensionModelValueNode> models)
		{
			CustomListDataContract<FileExtensionUpdateDataContract> listDC = null;
			if (models != null && models.HasChildNodes)
			{
				listDC = new CustomListDataContract<FileExtensionUpdateDataContract>();
				listDC.Items = new CustomList<FileExtensionUpdateDataContract>();
				foreach (FileExtensionModelValueNode fileextensionValueNode in models.ChildNodes)
				{
					listDC.Items.Add(TransformToUpdate(fileextensionValueNode.Value));
				}
			}

			return listDC;
		}
    }
}
