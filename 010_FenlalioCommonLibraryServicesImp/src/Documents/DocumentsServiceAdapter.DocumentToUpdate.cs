/*
 * Maps a document entity onto the data contract used for update requests, one field at a time.
 * Nested parts such as the file, signatures, tags, owners, privacy state and state go through the
 * matching Transform overloads on this adapter or the common adapter. The list overload reuses the
 * single-entity mapping for each element, so both paths produce identical contracts.
 */
using System;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using System;
    using System.ServiceModel;
    
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Collections;
    
    using Fenlalio.CommonLibrary.Entities.Documents;

    public partial class DocumentsServiceAdapter : ServiceAdapterBase    {
		/// <summary>
		/// Returns null for a null entity; otherwise returns a new contract with identity, audit,
		/// file metadata, flags, nested collections, link ids and version number copied from the
		/// entity.
		/// </summary>
		public static DocumentUpdateDataContract TransformToUpdateAttributeGroup(Document ent)
		{
			DocumentUpdateDataContract dataContract = null;
			// A null entity skips all mapping, so callers must handle a null result.
			if (ent != null)
			{
				dataContract = new DocumentUpdateDataContract();
				dataContract.InternalUID = ent.InternalUID;
				// Audit fields are filled by the shared SOA helper rather than copied here, so
				// they follow the same rules as other adapters.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dataContract);
				dataContract.FileId = ent.FileId;
				dataContract.Name = ent.Name;
				// Each guarded assignment copies the entity value only when it is non-null; when
				// it is null, the property keeps whatever the freshly constructed contract already
				// holds.
				if (ent.Description != null)
				{
					dataContract.Description = ent.Description;
				}
				dataContract.Type = ent.Type;
				dataContract.KeyLocation = ent.KeyLocation;
				dataContract.Size = ent.Size;
				dataContract.IsSigned = ent.IsSigned;
				dataContract.IsEncrypted = ent.IsEncrypted;
				dataContract.IsExternallyEncrypted = ent.IsExternallyEncrypted;
				dataContract.HadOpeningProblems = ent.HadOpeningProblems;
				dataContract.IsCompressed = ent.IsCompressed;
				dataContract.HasEmbeddedSignature = ent.HasEmbeddedSignature;
				dataContract.HasSerializedContent = ent.HasSerializedContent;
				dataContract.UploadedDateTime = ent.UploadedDateTime;
				// File is transformed without a null guard, so a null file relies on how that
				// Transform overload treats null.
				dataContract.File = DocumentsServiceAdapter.Transform(ent.File);
				// Collections are mapped only when present, which keeps a missing list from being
				// passed to the list transform.
				if (ent.Signatures != null)
				{
					dataContract.Signatures = DocumentsServiceAdapter.Transform(ent.Signatures);
				}
				if (ent.Tags != null)
				{
					dataContract.Tags = DocumentsServiceAdapter.Transform(ent.Tags);
				}
				if (ent.Owners != null)
				{
					// Owners use the common adapter's transform, not this adapter's, because the
					// owner type belongs to the common contracts.
					dataContract.Owners = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.Owners);
				}
				if (ent.PrivacyState != null)
				{
					dataContract.PrivacyState = DocumentsServiceAdapter.Transform(ent.PrivacyState);
				}
				// State, like File, is passed to its transform even when it may be null.
				dataContract.State = DocumentsServiceAdapter.Transform(ent.State);
				if (ent.IsConfidential != null)
				{
					dataContract.IsConfidential = ent.IsConfidential;
				}
				if (ent.OrderNumber != null)
				{
					dataContract.OrderNumber = ent.OrderNumber;
				}
				if (ent.SubmissionAlsoInPaper != null)
				{
					dataContract.SubmissionAlsoInPaper = ent.SubmissionAlsoInPaper;
				}
				if (ent.AdditionalInformation != null)
				{
					dataContract.AdditionalInformation = ent.AdditionalInformation;
				}
				if (ent.OpeningProblems != null)
				{
					dataContract.OpeningProblems = ent.OpeningProblems;
				}
				if (ent.DivisionId != null)
				{
					dataContract.DivisionId = ent.DivisionId;
				}
				// RequestedConfidentiality, SaveToCompanyDocs, OriginalId and OriginalFileId are
				// copied directly, with no null guard.
				dataContract.RequestedConfidentiality = ent.RequestedConfidentiality;
				if (ent.AcceptedConfidentiality != null)
				{
					dataContract.AcceptedConfidentiality = ent.AcceptedConfidentiality;
				}
				if (ent.InboxEnvelopeId != null)
				{
					dataContract.InboxEnvelopeId = ent.InboxEnvelopeId;
				}
				if (ent.AlternativeUploaded != null)
				{
					dataContract.AlternativeUploaded = ent.AlternativeUploaded;
				}
				dataContract.SaveToCompanyDocs = ent.SaveToCompanyDocs;
				if (ent.SupplierAddedDocument != null)
				{
					dataContract.SupplierAddedDocument = ent.SupplierAddedDocument;
				}
				dataContract.OriginalId = ent.OriginalId;
				dataContract.OriginalFileId = ent.OriginalFileId;
				if (ent.DocClassificationUI != null)
				{
					dataContract.DocClassificationUI = ent.DocClassificationUI;
				}
				if (ent.DocClassificationDesc != null)
				{
					dataContract.DocClassificationDesc = ent.DocClassificationDesc;
				}
				// Both the numeric Id and the unique identifier are carried over so the update can
				// target the stored record.
				dataContract.Id = ent.Id;
				dataContract.UniqueIdentifier = ent.UniqueIdentifier;
				if (ent.DocumentAsyncDocumentGeneratedId != null)
				{
					dataContract.DocumentAsyncDocumentGeneratedId = ent.DocumentAsyncDocumentGeneratedId;
				}
				if (ent.MessageAttachmentsId != null)
				{
					dataContract.MessageAttachmentsId = ent.MessageAttachmentsId;
				}
				if (ent.MessageSignedMessageId != null)
				{
					dataContract.MessageSignedMessageId = ent.MessageSignedMessageId;
				}
				if (ent.FenlalioReceiptDocumentsId != null)
				{
					dataContract.FenlalioReceiptDocumentsId = ent.FenlalioReceiptDocumentsId;
				}
				if (ent.EnvelopeDocumentsId != null)
				{
					dataContract.EnvelopeDocumentsId = ent.EnvelopeDocumentsId;
				}
				if (ent.DocumentReceiverDocumentId != null)
				{
					dataContract.DocumentReceiverDocumentId = ent.DocumentReceiverDocumentId;
				}
				// The version number is copied last and is passed through as is.
				dataContract.VersionNumber = ent.VersionNumber;
			}
			return dataContract;
		}
                                                        /// <summary>
                                                        /// Converts a whole list by handing the per-item
                                                        /// mapping above to the base class list helper.
                                                        /// </summary>
                                                        public static CustomListDataContract<DocumentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Document> ents)
                                                        {
                                                        	return ServiceAdapterBase.TransformEntityListToDataContractList<DocumentUpdateDataContract, Document>(ents, TransformToUpdateAttributeGroup);
                                                        }
    }
}
