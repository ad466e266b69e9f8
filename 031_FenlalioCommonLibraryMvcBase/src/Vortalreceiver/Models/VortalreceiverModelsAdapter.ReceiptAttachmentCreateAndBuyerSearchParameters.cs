/*
 * Converts receipt attachment data contracts into view models, and converts buyer receipt search
 * parameters in both directions between view models and data contracts. Each single-item Transform
 * copies contract fields into the model's Value wrappers and then sets OriginalValue to the same
 * value, so a freshly loaded property starts out unchanged. The list overloads merge a contract
 * list into an existing node tree keyed by InternalUID. For each contract they call the
 * single-item Transform, either on a new model or on the existing model with the same InternalUID.
 * The model-to-contract list overload calls the single-item overload once per child node.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
	{
		#region Transformation: FenlalioReceiptAttachment

		/// <summary>Transforms data contract into view model</summary>
		/// <param name="model">The <see cref="FenlalioReceiptAttachmentModel" instance /></param>
		/// <param name="dc">The <see cref="FenlalioReceiptAttachmentCreateDataContract" instance /></param>
		/// <returns>The <see cref="FenlalioReceiptAttachmentModel" instance /></returns>
		public static FenlalioReceiptAttachmentModel Transform(
			FenlalioReceiptAttachmentModel model, FenlalioReceiptAttachmentCreateDataContract dc)
		{
			// A null contract returns the passed model untouched, which may itself be null; no
			// model is created.
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioReceiptAttachmentModel();
				}
				// InternalUID, Id, IsSigned and IsEncrypted are always copied. The other
				// properties are copied only when the contract carries a value, so a null string
				// or an empty nullable in dc leaves the model's existing Value and OriginalValue
				// as they were.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue straight after Value makes the property compare as
				// unmodified against what was just loaded.
				model.Id.OriginalValue = model.Id.Value;
				if (dc.AttachmentType.HasValue)
				{
					model.AttachmentType.Value = dc.AttachmentType;
					model.AttachmentType.OriginalValue = model.AttachmentType.Value;
				}
				if (dc.ItemUniqueIdentifier != null)
				{
					model.ItemUniqueIdentifier.Value = dc.ItemUniqueIdentifier;
					model.ItemUniqueIdentifier.OriginalValue = model.ItemUniqueIdentifier.Value;
				}
				if (dc.ItemReference != null)
				{
					model.ItemReference.Value = dc.ItemReference;
					model.ItemReference.OriginalValue = model.ItemReference.Value;
				}
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if (dc.VAT != null)
				{
					model.VAT.Value = dc.VAT;
					model.VAT.OriginalValue = model.VAT.Value;
				}
                {
					if (dc.ItemId.HasValue)
					{
						model.ItemId.Value = dc.ItemId;
						model.ItemId.OriginalValue = model.ItemId.Value;
					}
					if (dc.ItemDate.HasValue)
					{
						model.ItemDate.Value = dc.ItemDate;
						model.ItemDate.OriginalValue = model.ItemDate.Value;
					}
					model.IsSigned.Value = dc.IsSigned;
					model.IsSigned.OriginalValue = model.IsSigned.Value;
					model.IsEncrypted.Value = dc.IsEncrypted;
					model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
					if (dc.SubmissionType.HasValue)
					{
						model.SubmissionType.Value = dc.SubmissionType;
						model.SubmissionType.OriginalValue = model.SubmissionType.Value;
					}
					if (dc.Signatures != null)
					{
						// The current Signatures value is handed to the documents adapter together
						// with the contract, and its result replaces Value.
						model.Signatures.Value = DocumentsModelsAdapter.Transform(
							model.Signatures.Value, dc.Signatures);
						model.Signatures.OriginalValue = model.Signatures.Value;
					}
					if (dc.FenlalioReceiptAttachmentsId.HasValue)
					{
						model.FenlalioReceiptAttachmentsId.Value = dc.FenlalioReceiptAttachmentsId;
						model.FenlalioReceiptAttachmentsId.OriginalValue = model.FenlalioReceiptAttachmentsId.Value;
					}
				}
			}
			return model;
		}
		/// <summary>Transforms data contracts into view model list</summary>
		/// <param name="list">The <see cref="FenlalioReceiptAttachmentModelValueNode" instances /> list</param>
		/// <param name="dcs">The list of <see cref="FenlalioReceiptAttachmentCreateDataContract" instances /></param>
		/// <returns>The <see cref="FenlalioReceiptAttachmentModelValueNode" instances /> list</returns>
		public static NodeBase<FenlalioReceiptAttachmentModelValueNode> Transform(
			NodeBase<FenlalioReceiptAttachmentModelValueNode> list, CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract> dcs)
		{
			// A null or empty contract list returns the list exactly as passed, possibly null, and
			// leaves HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<FenlalioReceiptAttachmentModelValueNode>();
				}
				// The paging flag is taken from the contract list on every merge, so it reflects
				// the latest batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing child models are indexed by InternalUID. ToDictionary throws if two
				// existing children share an InternalUID. Example: the list holds A, and dcs holds
				// A' and B. A is updated in place from A', and B is appended as a new node.
				Dictionary<Guid, FenlalioReceiptAttachmentModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FenlalioReceiptAttachmentModel model;
				foreach (FenlalioReceiptAttachmentCreateDataContract e in dcs.Items)
				{
					if (!dic.ContainsKey(e.InternalUID))
					{
						model = Transform((FenlalioReceiptAttachmentModel)null, e);
						list.AddChildNode(new FenlalioReceiptAttachmentModelValueNode(model));
						// Registering the new model means a later contract in the same batch with
						// the same InternalUID updates this model instead of adding a second node.
						dic.Add(e.InternalUID, model);
					}
					else
					{
						// The return value is not needed because the existing model is updated in
						// place and returned as the same instance.
						Transform(dic[e.InternalUID], e);
					}
				}
			}
			return list;
		}

		#endregion
		#region Transformation: BuyerReceiptSearchQueryParameters

		/// <summary>Transforms view model into data contract</summary>
		/// <param name="model">The <see cref="BuyerReceiptSearchQueryParametersModel" instance /></param>
		/// <returns>The <see cref="BuyerReceiptSearchQueryParametersDataContract" instance /></returns>
		public static BuyerReceiptSearchQueryParametersDataContract Transform(
			BuyerReceiptSearchQueryParametersModel model)
		{
			// A null model yields a null contract rather than an empty one.
			BuyerReceiptSearchQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new BuyerReceiptSearchQueryParametersDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Code and PPI are copied only when their wrapper exists and holds a value;
				// otherwise the contract keeps its default for that field.
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if (model.PPI != null && model.PPI.HasValue)
				{
					dc.PPI = model.PPI.Value;
				}
			}
			return dc;
		}
		/// <summary>Transforms view model into data contracts list</summary>
		/// <param name="models">The <see cref="BuyerReceiptSearchQueryParametersModelValueNode" instances /> list</param>
		/// <returns>The <see cref="BuyerReceiptSearchQueryParametersDataContract" instance /> custom list</returns>
		public static CustomListDataContract<BuyerReceiptSearchQueryParametersDataContract> Transform(
			NodeBase<BuyerReceiptSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<BuyerReceiptSearchQueryParametersDataContract> result = null;
			// A null tree or a tree with no children gives null rather than an empty list. The
			// items keep the child order, and a child whose Value is null contributes a null item.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<BuyerReceiptSearchQueryParametersDataContract>();
				result.Items = new CustomList<BuyerReceiptSearchQueryParametersDataContract>();
				foreach (BuyerReceiptSearchQueryParametersModelValueNode item in models.ChildNodes)
				{
					result.Items.Add(Transform(item.Value));
				}
			}
			return result;
		}
		/// <summary>Transforms data contract into view model</summary>
		/// <param name="model">The <see cref="BuyerReceiptSearchQueryParametersModel" instance /></param>
		/// <param name="dc">The <see cref="BuyerReceiptSearchQueryParametersDataContract" instance /></param>
		/// <returns>The <see cref="BuyerReceiptSearchQueryParametersModel" instance /></returns>
		public static BuyerReceiptSearchQueryParametersModel Transform(
			BuyerReceiptSearchQueryParametersModel model, BuyerReceiptSearchQueryParametersDataContract dc)
		{
			// A null contract returns the passed model as is.
			if (dc != null)
			{
				if (model == null)
				{
					model = new BuyerReceiptSearchQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				// Unlike the attachment transform, Code and PPI are copied without a check, so a
				// null in the contract overwrites the model's values and resets OriginalValue to
				// match.
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.PPI.Value = dc.PPI;
				model.PPI.OriginalValue = model.PPI.Value;
			}
			return model;
		}
		/// <summary>Transforms data contracts into view model list</summary>
		/// <param name="list">The <see cref="BuyerReceiptSearchQueryParametersModelValueNode" instances /> list</param>
		/// <param name="dcs">The list of <see cref="BuyerReceiptSearchQueryParametersDataContract" instances /></param>
		/// <returns>The <see cref="BuyerReceiptSearchQueryParametersModelValueNode" instances /> list</returns>
		public static NodeBase<BuyerReceiptSearchQueryParametersModelValueNode> Transform(
			NodeBase<BuyerReceiptSearchQueryParametersModelValueNode> list, CustomListDataContract<BuyerReceiptSearchQueryParametersDataContract> dcs)
		{
			// Uses the same merge as the attachment list. Null or empty input returns the list
			// untouched; otherwise HasMoreChildNodes is refreshed from the contract list.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<BuyerReceiptSearchQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing search parameter models are keyed by InternalUID; duplicate keys among
				// the existing children make ToDictionary throw.
				Dictionary<Guid, BuyerReceiptSearchQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BuyerReceiptSearchQueryParametersModel model;
				foreach (BuyerReceiptSearchQueryParametersDataContract e in dcs.Items)
				{
					if (!dic.ContainsKey(e.InternalUID))
					{
						model = Transform((BuyerReceiptSearchQueryParametersModel)null, e);
						list.AddChildNode(new BuyerReceiptSearchQueryParametersModelValueNode(model));
						// Adding the new model to the map makes repeated InternalUIDs within one
						// batch update this node instead of appending duplicates.
						dic.Add(e.InternalUID, model);
					}
					else
					{
						// The matching model is overwritten in place, including Code and PPI even
						// when the contract holds null.
						Transform(dic[e.InternalUID], e);
					}
				}
			}
			return list;
		}

		#endregion
	}
}
