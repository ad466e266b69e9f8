/*
 * Maps a document-creation data contract onto a Document entity, and a list of such contracts onto
 * an entity list. The single-item Transform copies plain fields directly. It hands nested values
 * (file, signatures, tags, privacy state, state) to other Transform overloads of this adapter, and
 * hands owners to CommonServiceAdapter. The list overload gives the single-item method to a shared
 * helper inherited from ServiceAdapterBase.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents{
	public partial class DocumentsServiceAdapter : ServiceAdapterBase {
	
		/// <summary>
		/// A null contract yields null; otherwise a fresh entity is built and filled field by
		/// field.
		/// </summary>
		public static Document Transform(DocumentCreateDataContract dc) {
			Document entity = null;
			if(dc != null){
				entity = new Document();
				entity.InternalUID = dc.InternalUID;
				// MarkOld is called only for a positive Id, such as 5. An Id of 0 or below leaves
				// the entity as the constructor created it. The check reads dc.Id because
				// entity.Id is not copied until later.
				if(dc.Id > 0)
					entity.MarkOld();
				entity.FileId = dc.FileId;
				entity.Name = dc.Name;
				// For each field guarded this way, a null in the contract skips the assignment, so
				// the entity keeps whatever value its constructor gave that field.
				if(dc.Description != null)
					entity.Description = dc.Description;
				entity.Type = dc.Type;
				entity.KeyLocation = dc.KeyLocation;
				entity.Size = dc.Size;
				entity.IsSigned = dc.IsSigned;
				entity.IsEncrypted = dc.IsEncrypted;
				entity.IsExternallyEncrypted = dc.IsExternallyEncrypted;
				entity.HadOpeningProblems = dc.HadOpeningProblems;
				entity.IsCompressed = dc.IsCompressed;
				entity.HasEmbeddedSignature = dc.HasEmbeddedSignature;
				entity.HasSerializedContent = dc.HasSerializedContent;
				entity.UploadedDateTime = dc.UploadedDateTime;
				// File is passed on even when null, unlike the guarded Signatures and Tags, so
				// null handling for it rests with that overload.
				entity.File = Transform(dc.File);
				if(dc.Signatures != null)
					entity.Signatures = Transform(dc.Signatures);
				if(dc.Tags != null)
					entity.Tags = Transform(dc.Tags);
				if(dc.Owners != null)
					entity.Owners = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.Owners);
				if(dc.PrivacyState != null)
					entity.PrivacyState = Transform(dc.PrivacyState);
				// State is also transformed without a null check.
				entity.State = Transform(dc.State);
				if(dc.IsConfidential != null)
					entity.IsConfidential = dc.IsConfidential;
				if(dc.OrderNumber != null)
					entity.OrderNumber = dc.OrderNumber;
				if(dc.SubmissionAlsoInPaper != null)
					entity.SubmissionAlsoInPaper = dc.SubmissionAlsoInPaper;
				if(dc.AdditionalInformation != null)
					entity.AdditionalInformation = dc.AdditionalInformation;
				if(dc.OpeningProblems != null)
					entity.OpeningProblems = dc.OpeningProblems;
				if(dc.DivisionId != null)
					entity.DivisionId = dc.DivisionId;
				entity.RequestedConfidentiality = dc.RequestedConfidentiality;
				if(dc.AcceptedConfidentiality != null)
					entity.AcceptedConfidentiality = dc.AcceptedConfidentiality;
				if(dc.InboxEnvelopeId != null)
					entity.InboxEnvelopeId = dc.InboxEnvelopeId;
				if(dc.AlternativeUploaded != null)
					entity.AlternativeUploaded = dc.AlternativeUploaded;
				entity.SaveToCompanyDocs = dc.SaveToCompanyDocs;
				if(dc.SupplierAddedDocument != null)
					entity.SupplierAddedDocument = dc.SupplierAddedDocument;
				entity.OriginalId = dc.OriginalId;
				entity.OriginalFileId = dc.OriginalFileId;
				if(dc.DocClassificationUI != null)
					entity.DocClassificationUI = dc.DocClassificationUI;
				if(dc.DocClassificationDesc != null)
					entity.DocClassificationDesc = dc.DocClassificationDesc;
				// Id is copied late; the earlier MarkOld decision already used the contract's
				// value.
				entity.Id = dc.Id;
				entity.UniqueIdentifier = dc.UniqueIdentifier;
				if(dc.DocumentAsyncDocumentGeneratedId != null)
					entity.DocumentAsyncDocumentGeneratedId = dc.DocumentAsyncDocumentGeneratedId;
				if(dc.MessageAttachmentsId != null)
					entity.MessageAttachmentsId = dc.MessageAttachmentsId;
				if(dc.MessageSignedMessageId != null)
					entity.MessageSignedMessageId = dc.MessageSignedMessageId;
				if(dc.FenlalioReceiptDocumentsId != null)
					entity.FenlalioReceiptDocumentsId = dc.FenlalioReceiptDocumentsId;
				if(dc.EnvelopeDocumentsId != null)
					entity.EnvelopeDocumentsId = dc.EnvelopeDocumentsId;
				if(dc.DocumentReceiverDocumentId != null)
					entity.DocumentReceiverDocumentId = dc.DocumentReceiverDocumentId;
			}
			return entity;
		}
		
		/// <summary>
		/// Each contract in the list is converted through the single-item Transform above, via the
		/// base-class helper.
		/// </summary>
		public static EntityList<Document> Transform(CustomListDataContract<DocumentCreateDataContract> dcs) {
			return TransformDataContractListToEntityList<Document, DocumentCreateDataContract>(dcs, Transform);
		}
	}
}
