/*
 * Copies document-creation data contracts onto view models whose fields each keep a Value and an
 * OriginalValue. The single-item Transform fills the given model, or a new one, from one contract.
 * The list Transform merges a contract list into a tree node: it matches models by InternalUID,
 * updates matches in place through the single-item overload and appends the rest as new child
 * nodes. Each returns its first argument unchanged when the contract input is null, or for lists,
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using DataContracts = Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	public static partial class DocumentsModelsAdapter
	{
		#region Models.Documents.FenlalioReceiverDocumentModel

		/// <summary>
		/// Each copied field gets its OriginalValue set to the new Value, so afterwards both hold
		/// the contract's value.
		/// </summary>
		public static FenlalioReceiverDocumentModel Transform(FenlalioReceiverDocumentModel model, DataContracts.FenlalioReceiverDocumentCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new FenlalioReceiverDocumentModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.FileId.Value = dc.FileId;
				model.FileId.OriginalValue = model.FileId.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				// Description, Country, CompanyCode, Username and Signatures are copied only when
				// non-null, so a null in the contract leaves the model's earlier values in place.
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				model.KeyLocation.Value = dc.KeyLocation;
				model.KeyLocation.OriginalValue = model.KeyLocation.Value;
				model.Size.Value = dc.Size;
				model.Size.OriginalValue = model.Size.Value;
				model.IsSigned.Value = dc.IsSigned;
				model.IsSigned.OriginalValue = model.IsSigned.Value;
				model.IsEncrypted.Value = dc.IsEncrypted;
				model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
				model.IsQuestionnaire.Value = dc.IsQuestionnaire;
				model.IsQuestionnaire.OriginalValue = model.IsQuestionnaire.Value;
				model.IsCompressed.Value = dc.IsCompressed;
				model.IsCompressed.OriginalValue = model.IsCompressed.Value;
				model.UploadedDateTime.Value = dc.UploadedDateTime;
				model.UploadedDateTime.OriginalValue = model.UploadedDateTime.Value;
				if (dc.Country != null)
				{
					model.Country.Value = dc.Country;
					model.Country.OriginalValue = model.Country.Value;
				}
				if (dc.CompanyCode != null)
				{
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}
				if (dc.Username != null)
				{
					model.Username.Value = dc.Username;
					model.Username.OriginalValue = model.Username.Value;
				}
				// Unlike Signatures, File has no null check here and always takes whatever the
				// matching Transform overload returns.
				model.File.Value = Transform(model.File.Value, dc.File);
				model.File.OriginalValue = model.File.Value;
				if (dc.Signatures != null)
				{
					model.Signatures.Value = Transform(model.Signatures.Value, dc.Signatures);
					model.Signatures.OriginalValue = model.Signatures.Value;
				}
			}
			return model;
		}

		#region Models.Documents.FenlalioReceiverDocumentModel.List

		public static NodeBase<FenlalioReceiverDocumentModelValueNode> Transform(NodeBase<FenlalioReceiverDocumentModelValueNode> list, CustomListDataContract<DataContracts.FenlalioReceiverDocumentCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<FenlalioReceiverDocumentModelValueNode>();
				// HasMoreChildNodes is updated only when dcs has items; an empty list leaves it as
				// it was.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID. Example:
				// existing A, B and incoming B, C update B in place and append C after it.
				var existingLUT = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				FenlalioReceiverDocumentModel newModel;
				foreach (var dc in dcs.Items)
				{
					if (!existingLUT.ContainsKey(dc.InternalUID))
					{
						newModel = Transform(default(FenlalioReceiverDocumentModel), dc);
						list.AddChildNode(new FenlalioReceiverDocumentModelValueNode(newModel));
						// Recording the new model makes a repeated InternalUID later in dcs update
						// this model instead of adding a second node.
						existingLUT.Add(dc.InternalUID, newModel);
					}
					else
						Transform(existingLUT[dc.InternalUID], dc);
				}
			}
			return list;
		}
		#endregion // Models.Documents.FenlalioReceiverDocumentModel.List

		#endregion // Models.Documents.FenlalioReceiverDocumentModel
	}
}
