/*
 * Converts between service data contracts and MVC models for files and for the query parameters of
 * the file-extension-by-code lookup. The single-item Transform overloads copy each contract field
 * into a model value holder and set its OriginalValue to the same value, so both start equal. The
 * list overloads merge a batch of contracts into an existing node tree, matched by InternalUID,
 * and call the single-item overloads for each entry. The query-parameter overloads go both ways:
 * model to contract for a request, and contract back to model.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	#region FileModel

	public static partial class DocumentsModelsAdapter
    {
		#region Transforms

		/// <summary>
		/// With a null dc the model is returned as passed, even if null; with a null model a new
		/// one is created. FileId, Description, HashSha1, HashSha2 and SHA2Type are copied only
		/// when the contract carries them, so a null there keeps the model's earlier value. Id,
		/// Name, Hash, Storage, State and DocumentFileId are always overwritten.
		/// </summary>
		public static FileModel Transform(FileModel model, FileCreateDataContract dc)
        {
            if(dc != null)
            {
                if(model==null)
					model = new FileModel();

				// InternalUID is the key the list overload uses to decide whether a contract
				// updates an existing node or adds a new one.
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				if(dc.FileId != null)
				{
					model.FileId.Value = dc.FileId;
					model.FileId.OriginalValue = model.FileId.Value;
				}

				if(dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}

				model.Hash.Value = dc.Hash;
				model.Hash.OriginalValue = model.Hash.Value;

				if(dc.HashSha1 != null)
				{
					model.HashSha1.Value = dc.HashSha1;
					model.HashSha1.OriginalValue = model.HashSha1.Value;
				}

				if(dc.HashSha2 != null)
				{
					model.HashSha2.Value = dc.HashSha2;
					model.HashSha2.OriginalValue = model.HashSha2.Value;
				}

				if(dc.SHA2Type != null)
				{
					model.SHA2Type.Value = dc.SHA2Type;
					model.SHA2Type.OriginalValue = model.SHA2Type.Value;
				}

				model.Storage.Value = dc.Storage;
				model.Storage.OriginalValue = model.Storage.Value;

				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;

				model.DocumentFileId.Value = dc.DocumentFileId;
				model.DocumentFileId.OriginalValue = model.DocumentFileId.Value;
			}

            return model;
		}

		public static NodeBase<FileModelValueNode> Transform(NodeBase<FileModelValueNode> list, CustomListDataContract<FileCreateDataContract> dcs)
		{
			// A null or empty batch returns list exactly as passed, which may be null, and leaves
			// HasMoreChildNodes unchanged.
			if(dcs != null && dcs.Count > 0)
			{
				if(list==null)
					list = new NodeBase<FileModelValueNode>();

				// Paging flag from the service, copied so the caller can tell whether more entries
				// remain to load.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by InternalUID; ToDictionary throws if two
				// existing children already share a UID.
				Dictionary<Guid, FileModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if(!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new FileModelValueNode(model));

						// Recording the new model here makes a repeated UID later in the same
						// batch update this node instead of appending another. For items A, B, A
						// the tree gains two nodes, and A ends with the second A's values.
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model is changed in place, so the node already in the tree
						// reflects the update without being replaced.
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		#endregion


		#region Transform

		/// <summary>
		/// Works like the create-contract overload, with the same null-guarded fields, and also
		/// copies VersionNumber.
		/// </summary>
		public static FileModel Transform(FileModel model, FileUpdateDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
					model = new FileModel();

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				if(dc.FileId != null)
				{
					model.FileId.Value = dc.FileId;
					model.FileId.OriginalValue = model.FileId.Value;
				}

				if(dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}

				model.Hash.Value = dc.Hash;
				model.Hash.OriginalValue = model.Hash.Value;

				if(dc.HashSha1 != null)
				{
					model.HashSha1.Value = dc.HashSha1;
					model.HashSha1.OriginalValue = model.HashSha1.Value;
				}

				if(dc.HashSha2 != null)
				{
					model.HashSha2.Value = dc.HashSha2;
					model.HashSha2.OriginalValue = model.HashSha2.Value;
				}

				if(dc.SHA2Type != null)
				{
					model.SHA2Type.Value = dc.SHA2Type;
					model.SHA2Type.OriginalValue = model.SHA2Type.Value;
				}

				model.Storage.Value = dc.Storage;
				model.Storage.OriginalValue = model.Storage.Value;

				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;

				model.DocumentFileId.Value = dc.DocumentFileId;
				model.DocumentFileId.OriginalValue = model.DocumentFileId.Value;

				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Same merge by InternalUID as the create-contract list overload, but each entry is mapped
		/// through the update-contract overload.
		/// </summary>
		public static NodeBase<FileModelValueNode> Transform(NodeBase<FileModelValueNode> list, CustomListDataContract<FileUpdateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list==null)
					list = new NodeBase<FileModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, FileModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if(!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new FileModelValueNode(model));

						dict.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		#endregion

	}

	#endregion

	#region GetFileExtensionByCodeInMarketplaceQueryParametersModel

	public static partial class DocumentsModelsAdapter
	{
		#region Transform

		/// <summary>
		/// Model-to-contract direction: a null model gives a null contract.
		/// </summary>
		public static GetFileExtensionByCodeInMarketplaceQueryParametersDataContract Transform(GetFileExtensionByCodeInMarketplaceQueryParametersModel model)
		{
			GetFileExtensionByCodeInMarketplaceQueryParametersDataContract dc = null;

			if(model != null)
			{
				dc = new GetFileExtensionByCodeInMarketplaceQueryParametersDataContract();

				if(model != null)
					dc.InternalUID = model.InternalUID;

				// Codes are sent only when the model holds a value; otherwise dc.Codes is left at
				// its default.
				if(model.Codes != null && model.Codes.HasValue)
					dc.Codes = new StringListDataRecord(model.Codes.ToValueList());
			}

			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children.
		/// </summary>
		public static CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryParametersDataContract> Transform(NodeBase<GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryParametersDataContract> dcs = null;

			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryParametersDataContract>();
				dcs.Items = new CustomList<GetFileExtensionByCodeInMarketplaceQueryParametersDataContract>();

				foreach( var model in models.ChildNodes)
					dcs.Items.Add(Transform(model.Value));
			}

			return dcs;
		}


		/// <summary>
		/// A null dc returns the model unchanged. When dc.Codes is null or empty, model.Codes is
		/// not touched, so earlier codes stay.
		/// </summary>
		public static GetFileExtensionByCodeInMarketplaceQueryParametersModel Transform(GetFileExtensionByCodeInMarketplaceQueryParametersModel model, GetFileExtensionByCodeInMarketplaceQueryParametersDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
					model = new GetFileExtensionByCodeInMarketplaceQueryParametersModel();

				model.InternalUID = dc.InternalUID;

				if(dc.Codes != null && dc.Codes.Count > 0)
				{
					model.Codes.Value = new NodeBase<StringValueNode>();
					// OriginalValue is set from the new node before any codes are added to it.
					model.Codes.OriginalValue = model.Codes.Value;

					foreach(var v in dc.Codes)
					{
						model.Codes.Value.AddChildNode(new StringValueNode(v));
					}
				}
			}

			return model;
		}

		#endregion
	}

	#endregion
}
