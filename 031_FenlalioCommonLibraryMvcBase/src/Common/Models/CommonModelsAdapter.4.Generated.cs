/*
 * Converts folder-argument and key-list-value-pair view models to and from service data contracts,
 * either one at a time or across the child nodes of a tree node. The outgoing transforms build a
 * new contract and copy only model fields that are non-null and report HasValue, so unset fields
 * keep the contract's defaults. The incoming transforms write each contract value into both Value
 * and OriginalValue of the model's field wrappers, so a freshly loaded model starts out
 * unmodified. The list-to-tree overloads merge by InternalUID: a contract matching an existing
 * child updates that model in place, and any other contract is appended as a new child node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	public static partial class CommonModelsAdapter {
		/// <summary>
		/// Returns null for a null model. Id and VersionNumber are read as Value.Value because
		/// their wrapper holds a nullable value that the contract takes unwrapped.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract TransformToUpdate(FolderArgumentModel model) {
			Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract dc = null;
			if (model != null) {
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract();
				if (model != null) {
					// InternalUID is copied unconditionally because it is the key the tree-merge
					// overloads match models on.
					dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue) {
					dc.Name = model.Name.Value;
				}
				if (model.Value != null && model.Value.HasValue) {
					dc.Value = model.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue) {
					dc.Id = model.Id.Value.Value;
				}
				if (model.FolderIdId != null && model.FolderIdId.HasValue) {
					dc.FolderIdId = model.FolderIdId.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue) {
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when models is null or has no children. Children
		/// are converted in tree order, and a child whose Value is null contributes a null entry,
		/// since TransformToUpdate returns null for it.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract> TransformToUpdate(NodeBase<FolderArgumentModelValueNode> models) {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract> result = null;
			if (models != null && models.HasChildNodes) {
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract>();
				result.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract>();
				foreach (FolderArgumentModelValueNode itemNode in models.ChildNodes) {
					result.Items.Add(TransformToUpdate(itemNode.Value));
				}
			}
			return result;
		}
		/// <summary>
		/// Returns model untouched (possibly null) when dc is null, and creates a new model when
		/// model is null. Setting OriginalValue right after Value marks each field as unchanged
		/// relative to the loaded data.
		/// </summary>
		public static FolderArgumentModel Transform(FolderArgumentModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentDataContract dc) {
			if (dc != null) {
				if (model == null) {
					model = new FolderArgumentModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				// FolderIdId is only written when the contract carries one, so reloading an
				// existing model from a contract without a folder keeps the model's previous
				// folder reference.
				if (dc.FolderIdId.HasValue) {
					model.FolderIdId.Value = dc.FolderIdId;
					model.FolderIdId.OriginalValue = model.FolderIdId.Value;
				}
				// Only this read-contract overload fills audit data. The create and update
				// overloads leave the model's audit fields as they were.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Merges contracts into the tree. For example, children with UIDs A and B merged with
		/// contracts B and C update B in place, append C and keep A, which gives A, B, C. Null or
		/// empty dcs returns list unchanged, possibly null, and leaves HasMoreChildNodes as it was.
		/// </summary>
		public static NodeBase<FolderArgumentModelValueNode> Transform(NodeBase<FolderArgumentModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<FolderArgumentModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing children share an InternalUID. Adding each
				// new model to tmpDic below means a UID repeated inside dcs updates the model
				// created by its first occurrence instead of adding a second node.
				Dictionary<Guid, FolderArgumentModel> tmpDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentDataContract dc in dcs.Items) {
					if (!tmpDic.ContainsKey(dc.InternalUID)) {
						FolderArgumentModel mod = Transform(null, dc);
						list.AddChildNode(new FolderArgumentModelValueNode(mod));
						tmpDic.Add(dc.InternalUID, mod);
					} else {
						Transform(tmpDic[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Mirrors the read-contract overload without audit data. Version numbers are not copied
		/// either, as only the update overload handles them.
		/// </summary>
		public static FolderArgumentModel Transform(FolderArgumentModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCreateDataContract dc) {
			if (dc != null) {
				if (model == null) {
					model = new FolderArgumentModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				if (dc.FolderIdId.HasValue) {
					model.FolderIdId.Value = dc.FolderIdId;
					model.FolderIdId.OriginalValue = model.FolderIdId.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID logic as the read-contract tree overload, applied to create
		/// contracts through the create-contract Transform.
		/// </summary>
		public static NodeBase<FolderArgumentModelValueNode> Transform(NodeBase<FolderArgumentModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCreateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<FolderArgumentModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, FolderArgumentModel> tmpDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCreateDataContract dc in dcs.Items) {
					if (!tmpDic.ContainsKey(dc.InternalUID)) {
						FolderArgumentModel mod = Transform(null, dc);
						list.AddChildNode(new FolderArgumentModelValueNode(mod));
						tmpDic.Add(dc.InternalUID, mod);
					} else {
						Transform(tmpDic[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Like the other incoming overloads, but it also loads VersionNumber and still copies no
		/// audit data.
		/// </summary>
		public static FolderArgumentModel Transform(FolderArgumentModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract dc) {
			if (dc != null) {
				if (model == null) {
					model = new FolderArgumentModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				if (dc.FolderIdId.HasValue) {
					model.FolderIdId.Value = dc.FolderIdId;
					model.FolderIdId.OriginalValue = model.FolderIdId.Value;
				}
				// Unlike FolderIdId, VersionNumber is copied even when it is null, so a contract
				// without a version clears the model's version.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID logic as the other tree overloads, using the update-contract
		/// Transform for both new and existing models.
		/// </summary>
		public static NodeBase<FolderArgumentModelValueNode> Transform(NodeBase<FolderArgumentModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract> dcs) {
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<FolderArgumentModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, FolderArgumentModel> tmpDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentUpdateDataContract dc in dcs.Items) {
					if (!tmpDic.ContainsKey(dc.InternalUID)) {
						FolderArgumentModel mod = Transform(null, dc);
						list.AddChildNode(new FolderArgumentModelValueNode(mod));
						tmpDic.Add(dc.InternalUID, mod);
					} else {
						Transform(tmpDic[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Builds a full contract, including audit data, from a key-list-value-pair model. Returns
		/// null for a null model. Values is converted by TransformToCUDList only when non-null;
		/// otherwise the contract keeps its default Values.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairDataContract Transform(KeyListValuePairModel model) {
			Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairDataContract dc = null;
			if (model != null) {
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairDataContract();
				if (model != null) {
					dc.InternalUID = model.InternalUID;
				}
				if (model.Key != null && model.Key.HasValue) {
					dc.Key = model.Key.Value;
				}
				if (model.Values != null) {
					dc.Values = TransformToCUDList(model.Values);
				}
				if (model.Id != null && model.Id.HasValue) {
					dc.Id = model.Id.Value.Value;
				}
				// Audit fields are copied from the model into the contract. Note that the contract
				// comes first here, the reverse of FillModelAudit's argument order.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null when there are no children; otherwise it returns one contract per child in
		/// tree order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairDataContract> Transform(NodeBase<KeyListValuePairModelValueNode> models) {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairDataContract> result = null;
			if (models != null && models.HasChildNodes) {
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairDataContract>();
				result.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairDataContract>();
				foreach (KeyListValuePairModelValueNode itemNode in models.ChildNodes) {
					result.Items.Add(Transform(itemNode.Value));
				}
			}
			return result;
		}
		/// <summary>
		/// Same field mapping as the full-contract Transform, but it sends no audit data, as a
		/// create request carries none.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract TransformToCreate(KeyListValuePairModel model) {
			Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract dc = null;
			if (model != null) {
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract();
				if (model != null) {
					dc.InternalUID = model.InternalUID;
				}
				if (model.Key != null && model.Key.HasValue) {
					dc.Key = model.Key.Value;
				}
				if (model.Values != null) {
					dc.Values = TransformToCUDList(model.Values);
				}
				if (model.Id != null && model.Id.HasValue) {
					dc.Id = model.Id.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Returns null when there are no children; otherwise it returns one create contract per
		/// child in tree order, with a null entry for any child whose Value is null.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract> TransformToCreate(NodeBase<KeyListValuePairModelValueNode> models) {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract> result = null;
			if (models != null && models.HasChildNodes) {
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract>();
				result.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract>();
				foreach (KeyListValuePairModelValueNode itemNode in models.ChildNodes) {
					result.Items.Add(TransformToCreate(itemNode.Value));
				}
			}
			return result;
		}
	}
}
