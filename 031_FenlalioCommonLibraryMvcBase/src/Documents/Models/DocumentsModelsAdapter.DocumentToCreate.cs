/*
 * Converts document models into create-request data contracts for the document service. The
 * single-model overload builds a new DocumentCreateDataContract and copies only the fields whose
 * wrapper exists and reports a value. Every other field keeps the value the new contract starts
 * with. The file, signatures, tags and owners are passed to other transform methods of this
 * adapter and of CommonModelsAdapter. The tree overload walks a node's children and sends each
 * child's Value through the single-model overload, collecting the results in child order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Adapter between DocumentModel and service objects. 
	/// </summary>
	public static partial class DocumentsModelsAdapter
	{
		/// <summary>
		/// Transforms from DocumentModel to DocumentCreateDataContract.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns>DocumentCreateDataContract.</returns>
		public static DocumentCreateDataContract TransformToCreate(DocumentModel model)
		{
			// The result starts as null, so a null model returns null rather than an empty
			// contract, and callers must handle a null result.
			DocumentCreateDataContract item = null;
			if (model != null)
			{
				item = new DocumentCreateDataContract();
				// InternalUID is copied as it stands, without the wrapper and HasValue test used
				// for the other fields, so every built contract receives the model's InternalUID.
				if (model != null)
					item.InternalUID = model.InternalUID;
				// The fields below share one rule: the wrapper must be non-null and HasValue must
				// be true, otherwise the assignment is skipped. For example, a Name wrapper that
				// exists with HasValue false leaves item.Name at its initial value.
				if (model.FileId != null && model.FileId.HasValue)
					item.FileId = model.FileId.Value;
				if (model.Name != null && model.Name.HasValue)
					item.Name = model.Name.Value;
				if (model.Description != null && model.Description.HasValue)
					item.Description = model.Description.Value;
				if (model.Type != null && model.Type.HasValue)
					item.Type = model.Type.Value;
				if (model.KeyLocation != null && model.KeyLocation.HasValue)
					item.KeyLocation = model.KeyLocation.Value;
				// Fields read with .Value.Value unwrap twice, taking the wrapper's Value and then
				// that value's own Value, so the contract receives the inner plain value.
				if (model.Size != null && model.Size.HasValue)
					item.Size = model.Size.Value.Value;
				if (model.IsSigned != null && model.IsSigned.HasValue)
					item.IsSigned = model.IsSigned.Value.Value;
				if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
					item.IsEncrypted = model.IsEncrypted.Value.Value;
				if (model.IsExternallyEncrypted != null && model.IsExternallyEncrypted.HasValue)
					item.IsExternallyEncrypted = model.IsExternallyEncrypted.Value.Value;
				if (model.HadOpeningProblems != null && model.HadOpeningProblems.HasValue)
					item.HadOpeningProblems = model.HadOpeningProblems.Value.Value;
				if (model.IsCompressed != null && model.IsCompressed.HasValue)
					item.IsCompressed = model.IsCompressed.Value.Value;
				if (model.HasEmbeddedSignature != null && model.HasEmbeddedSignature.HasValue)
					item.HasEmbeddedSignature = model.HasEmbeddedSignature.Value.Value;
				if (model.HasSerializedContent != null && model.HasSerializedContent.HasValue)
					item.HasSerializedContent = model.HasSerializedContent.Value.Value;
				if (model.UploadedDateTime != null && model.UploadedDateTime.HasValue)
					item.UploadedDateTime = model.UploadedDateTime.Value.Value;
				// The file is not copied directly; its wrapped value is converted by this
				// adapter's Transform overload, and the contract holds the converted object.
				if (model.File != null && model.File.HasValue)
					item.File = Transform(model.File.Value);
				// The collections are tested only for null, with no HasValue test. Signatures and
				// tags go through this adapter's TransformToCUDList, and owners go through the
				// overload in CommonModelsAdapter.
				if (model.Signatures != null)
					item.Signatures = TransformToCUDList(model.Signatures);
				if (model.Tags != null)
					item.Tags = TransformToCUDList(model.Tags);
				if (model.Owners != null)
					item.Owners = CommonModelsAdapter.TransformToCUDList(model.Owners);
				if (model.PrivacyState != null && model.PrivacyState.HasValue)
					item.PrivacyState = model.PrivacyState.Value.Value;
				if (model.State != null && model.State.HasValue)
					item.State = model.State.Value.Value;
				if (model.IsConfidential != null && model.IsConfidential.HasValue)
					item.IsConfidential = model.IsConfidential.Value;
				if (model.OrderNumber != null && model.OrderNumber.HasValue)
					item.OrderNumber = model.OrderNumber.Value;
				if (model.SubmissionAlsoInPaper != null && model.SubmissionAlsoInPaper.HasValue)
					item.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;
				if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue)
					item.AdditionalInformation = model.AdditionalInformation.Value;
				if (model.OpeningProblems != null && model.OpeningProblems.HasValue)
					item.OpeningProblems = model.OpeningProblems.Value;
				if (model.DivisionId != null && model.DivisionId.HasValue)
					item.DivisionId = model.DivisionId.Value;
				if (model.RequestedConfidentiality != null && model.RequestedConfidentiality.HasValue)
					item.RequestedConfidentiality = model.RequestedConfidentiality.Value.Value;
				if (model.AcceptedConfidentiality != null && model.AcceptedConfidentiality.HasValue)
					item.AcceptedConfidentiality = model.AcceptedConfidentiality.Value;
				if (model.InboxEnvelopeId != null && model.InboxEnvelopeId.HasValue)
					item.InboxEnvelopeId = model.InboxEnvelopeId.Value;
				if (model.AlternativeUploaded != null && model.AlternativeUploaded.HasValue)
					item.AlternativeUploaded = model.AlternativeUploaded.Value;
				if (model.SaveToCompanyDocs != null && model.SaveToCompanyDocs.HasValue)
					item.SaveToCompanyDocs = model.SaveToCompanyDocs.Value.Value;
				if (model.SupplierAddedDocument != null && model.SupplierAddedDocument.HasValue)
					item.SupplierAddedDocument = model.SupplierAddedDocument.Value;
				if (model.OriginalId != null && model.OriginalId.HasValue)
					item.OriginalId = model.OriginalId.Value.Value;
				if (model.OriginalFileId != null && model.OriginalFileId.HasValue)
					item.OriginalFileId = model.OriginalFileId.Value;
				if (model.DocClassificationUI != null && model.DocClassificationUI.HasValue)
					item.DocClassificationUI = model.DocClassificationUI.Value;
				if (model.DocClassificationDesc != null && model.DocClassificationDesc.HasValue)
					item.DocClassificationDesc = model.DocClassificationDesc.Value;
				// Id is handled like any other optional field, so the create contract carries an
				// Id only when the model's Id wrapper exists and has a value.
				if (model.Id != null && model.Id.HasValue)
					item.Id = model.Id.Value.Value;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
					item.UniqueIdentifier = model.UniqueIdentifier.Value;
				if (model.DocumentAsyncDocumentGeneratedId != null && model.DocumentAsyncDocumentGeneratedId.HasValue)
					item.DocumentAsyncDocumentGeneratedId = model.DocumentAsyncDocumentGeneratedId.Value;
				if (model.MessageAttachmentsId != null && model.MessageAttachmentsId.HasValue)
					item.MessageAttachmentsId = model.MessageAttachmentsId.Value;
				if (model.MessageSignedMessageId != null && model.MessageSignedMessageId.HasValue)
					item.MessageSignedMessageId = model.MessageSignedMessageId.Value;
				if (model.FenlalioReceiptDocumentsId != null && model.FenlalioReceiptDocumentsId.HasValue)
					item.FenlalioReceiptDocumentsId = model.FenlalioReceiptDocumentsId.Value;
				if (model.EnvelopeDocumentsId != null && model.EnvelopeDocumentsId.HasValue)
					item.EnvelopeDocumentsId = model.EnvelopeDocumentsId.Value;
				if (model.DocumentReceiverDocumentId != null && model.DocumentReceiverDocumentId.HasValue)
					item.DocumentReceiverDocumentId = model.DocumentReceiverDocumentId.Value;
			}
			return item;
		}

		/// <summary>
		/// Transforms from DocumentModel to DocumentCreateDataContract.
		/// </summary>
		/// <param name="models">The models</param>
		/// <returns>CustomListDataContract&lt;DocumentCreateDataContract&gt;.</returns>
		public static CustomListDataContract<DocumentCreateDataContract> TransformToCreate(MvcLib.TreeModel.NodeBase<DocumentModelValueNode> models)
		{
			// Null, not an empty list, is returned when the node is null or has no child nodes, so
			// an empty tree and a missing tree give the same result.
			CustomListDataContract<DocumentCreateDataContract> items = null;
			if (models != null && models.HasChildNodes)
			{
				items = new CustomListDataContract<DocumentCreateDataContract>();
				// Items is given a new list before the loop, so that each Add has a list to append
				// to.
				items.Items = new CustomList<DocumentCreateDataContract>();
				foreach (DocumentModelValueNode model in models.ChildNodes)
				{
					// Each child's Value goes through the single-model overload, so a child whose
					// Value is null adds a null entry. For example, three children give three
					// entries in ChildNodes order, even if one of them is null.
					items.Items.Add(TransformToCreate(model.Value));
				}
			}
			return items;
		}
	}
}
