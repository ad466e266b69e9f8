/*
 * Copies envelope create and update data contracts into envelope view models. When no model is
 * passed, a new one is created. Each copied field's OriginalValue is set to the new Value, so the
 * two match after the copy. A list overload merges a batch of create contracts into a tree node by
 * InternalUID: envelopes already present are updated in place and new ones are appended. Nested
 * documents, document roles and receipts are delegated to other Transform overloads, including
 * those on DocumentsModelsAdapter.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{

		/// <summary>
		/// When dc is null, nothing is copied and the passed model is returned as is, which may be
		/// null.
		/// </summary>
		public static FenlalioReceiverEnvelopeModel Transform(FenlalioReceiverEnvelopeModel model, FenlalioReceiverEnvelopeCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioReceiverEnvelopeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ProcedureReference.Value = dc.ProcedureReference;
				model.ProcedureReference.OriginalValue = model.ProcedureReference.Value;
				model.ProposalReference.Value = dc.ProposalReference;
				model.ProposalReference.OriginalValue = model.ProposalReference.Value;
				model.ProposalDescription.Value = dc.ProposalDescription;
				model.ProposalDescription.OriginalValue = model.ProposalDescription.Value;
				model.Country.Value = dc.Country;
				model.Country.OriginalValue = model.Country.Value;
				model.Username.Value = dc.Username;
				model.Username.OriginalValue = model.Username.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.BuyerCountry.Value = dc.BuyerCountry;
				model.BuyerCountry.OriginalValue = model.BuyerCountry.Value;
				model.BuyerVat.Value = dc.BuyerVat;
				model.BuyerVat.OriginalValue = model.BuyerVat.Value;
				// A null nested collection leaves the model's existing Documents, DocumentsRole or
				// Receipt untouched, whereas scalar fields above are overwritten even when the
				// contract holds null.
				if (dc.Documents != null)
				{
					model.Documents.Value = DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
					model.Documents.OriginalValue = model.Documents.Value;
				}
				if (dc.DocumentsRole != null)
				{
					model.DocumentsRole.Value = DocumentsModelsAdapter.Transform(model.DocumentsRole.Value, dc.DocumentsRole);
					model.DocumentsRole.OriginalValue = model.DocumentsRole.Value;
				}
				if (dc.Receipt != null)
				{
					// This resolves to another Transform overload of this partial class, selected
					// by the type of dc.Receipt.
					model.Receipt.Value = Transform(model.Receipt.Value, dc.Receipt);
					model.Receipt.OriginalValue = model.Receipt.Value;
				}
			}
			return model;
		}

		public static NodeBase<FenlalioReceiverEnvelopeModelValueNode> Transform(NodeBase<FenlalioReceiverEnvelopeModelValueNode> list, CustomListDataContract<FenlalioReceiverEnvelopeCreateDataContract> dcs)
		{
			// For a null or empty batch, the list is returned as passed (possibly null) and
			// HasMoreChildNodes keeps its old value.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<FenlalioReceiverEnvelopeModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing nodes must carry distinct InternalUID values, or ToDictionary throws.
				Dictionary<System.Guid, FenlalioReceiverEnvelopeModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (FenlalioReceiverEnvelopeCreateDataContract dc in dcs.Items)
				{
					FenlalioReceiverEnvelopeModel envelope;
					// For example, if the list holds A and the batch has A and B, then A's model
					// is updated in place and B is appended as a new node after it.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						envelope = Transform(null, dc);
						list.AddChildNode(new FenlalioReceiverEnvelopeModelValueNode(envelope));
						// Recording the new envelope means a repeated InternalUID later in the
						// same batch updates this envelope instead of adding a second node.
						dictionary.Add(dc.InternalUID, envelope);
					}
					else
					{
						// The return value is not needed because the existing model is mutated in
						// place.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Performs the same field mapping as the create overload and also copies VersionNumber; a
		/// null dc returns the model unchanged.
		/// </summary>
		public static FenlalioReceiverEnvelopeModel Transform(FenlalioReceiverEnvelopeModel model, FenlalioReceiverEnvelopeUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioReceiverEnvelopeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ProcedureReference.Value = dc.ProcedureReference;
				model.ProcedureReference.OriginalValue = model.ProcedureReference.Value;
				model.ProposalReference.Value = dc.ProposalReference;
				model.ProposalReference.OriginalValue = model.ProposalReference.Value;
				model.ProposalDescription.Value = dc.ProposalDescription;
				model.ProposalDescription.OriginalValue = model.ProposalDescription.Value;
				model.Country.Value = dc.Country;
				model.Country.OriginalValue = model.Country.Value;
				model.Username.Value = dc.Username;
				model.Username.OriginalValue = model.Username.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.BuyerCountry.Value = dc.BuyerCountry;
				model.BuyerCountry.OriginalValue = model.BuyerCountry.Value;
				model.BuyerVat.Value = dc.BuyerVat;
				model.BuyerVat.OriginalValue = model.BuyerVat.Value;
				if (dc.Documents != null)
				{
					model.Documents.Value = DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
					model.Documents.OriginalValue = model.Documents.Value;
				}
				if (dc.DocumentsRole != null)
				{
					model.DocumentsRole.Value = DocumentsModelsAdapter.Transform(model.DocumentsRole.Value, dc.DocumentsRole);
					model.DocumentsRole.OriginalValue = model.DocumentsRole.Value;
				}
				if (dc.Receipt != null)
				{
					model.Receipt.Value = Transform(model.Receipt.Value, dc.Receipt);
					model.Receipt.OriginalValue = model.Receipt.Value;
				}
				// Only the update contract carries VersionNumber, so models built from create
				// contracts keep their existing version.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

	}
}
