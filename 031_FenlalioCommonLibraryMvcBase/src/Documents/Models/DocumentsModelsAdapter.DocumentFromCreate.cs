/*
 * Copies a DocumentCreateDataContract into a DocumentModel, creating the model when none is given,
 * and returns it. Each copied member is written to its Value and then mirrored into its
 * OriginalValue, so the two match afterwards for every member that was touched. Scalar members are
 * copied directly. File, Signatures and Tags go through other Transform overloads of this partial
 * adapter, and Owners goes through CommonModelsAdapter, each receiving the model's current value.
 * Many members are copied only when the contract's value is non-null, so an existing model keeps
 * its earlier values for those.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Returns the given model unchanged, possibly null, when dc is null. Otherwise it returns
        /// the filled model, which is the same instance that was passed in when model was non-null.
        /// </summary>
        public static DocumentModel Transform(DocumentModel model, DocumentCreateDataContract dc)
        {
            if (dc != null)
			{
			    // A null model is replaced by a new one, so callers can pass null to build a model
			    // from scratch.
			    if (model == null)
			    {
			        model = new DocumentModel();
			    }
			                
				// InternalUID has no Value/OriginalValue pair and is assigned directly.
				model.InternalUID = dc.InternalUID;			    
			    model.Id.Value = dc.Id;
			    // OriginalValue is read back from Value after the assignment, so both hold the
			    // same value; this two-step pattern repeats for every wrapped member below.
			    model.Id.OriginalValue = model.Id.Value;
			    model.FileId.Value = dc.FileId;
			    model.FileId.OriginalValue = model.FileId.Value;
			    // Name is copied unconditionally, so a null dc.Name clears an existing name,
			    // unlike Description below.
			    model.Name.Value = dc.Name;
			    model.Name.OriginalValue = model.Name.Value;
			    // Null-guarded: if model.Description holds "x" and dc.Description is null, the
			    // model keeps "x" and its OriginalValue is left as it was.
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
			    model.IsExternallyEncrypted.Value = dc.IsExternallyEncrypted;
			    model.IsExternallyEncrypted.OriginalValue = model.IsExternallyEncrypted.Value;
			    model.HadOpeningProblems.Value = dc.HadOpeningProblems;
			    model.HadOpeningProblems.OriginalValue = model.HadOpeningProblems.Value;
			    model.IsCompressed.Value = dc.IsCompressed;
			    model.IsCompressed.OriginalValue = model.IsCompressed.Value;
			    model.HasEmbeddedSignature.Value = dc.HasEmbeddedSignature;
			    model.HasEmbeddedSignature.OriginalValue = model.HasEmbeddedSignature.Value;
			    model.HasSerializedContent.Value = dc.HasSerializedContent;
			    model.HasSerializedContent.OriginalValue = model.HasSerializedContent.Value;
			    model.UploadedDateTime.Value = dc.UploadedDateTime;
			    model.UploadedDateTime.OriginalValue = model.UploadedDateTime.Value;
								//OneToOne
				model.File.Value = Transform(model.File.Value, dc.File);
				model.File.OriginalValue = model.File.Value;
								if (dc.Signatures != null)
				{
					// Signatures and Tags hand the model's existing value to the overload as its
					// target instead of passing null.
					model.Signatures.Value = Transform(model.Signatures.Value, dc.Signatures);
					model.Signatures.OriginalValue = model.Signatures.Value;
				}
								if (dc.Tags != null)
				{
					model.Tags.Value = Transform(model.Tags.Value, dc.Tags);
					model.Tags.OriginalValue = model.Tags.Value;
				}
								if (dc.Owners != null)
				{
					// Owners are converted by the common adapter rather than by an overload in
					// this class.
					model.Owners.Value = CommonModelsAdapter.Transform(model.Owners.Value, dc.Owners);
					model.Owners.OriginalValue = model.Owners.Value;
				}
								if (dc.PrivacyState != null)
				{
					model.PrivacyState.Value = dc.PrivacyState;
					model.PrivacyState.OriginalValue = model.PrivacyState.Value;
				}
				// State has no null guard, so the contract's value always replaces the model's
				// state.
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				if (dc.IsConfidential != null)
				{
					model.IsConfidential.Value = dc.IsConfidential;
					model.IsConfidential.OriginalValue = model.IsConfidential.Value;
				}
				if (dc.OrderNumber != null)
				{
					model.OrderNumber.Value = dc.OrderNumber;
					model.OrderNumber.OriginalValue = model.OrderNumber.Value;
				}
				if (dc.SubmissionAlsoInPaper != null)
				{
					model.SubmissionAlsoInPaper.Value = dc.SubmissionAlsoInPaper;
					model.SubmissionAlsoInPaper.OriginalValue = model.SubmissionAlsoInPaper.Value;
				}
				if (dc.AdditionalInformation != null)
				{
					model.AdditionalInformation.Value = dc.AdditionalInformation;
					model.AdditionalInformation.OriginalValue = model.AdditionalInformation.Value;
				}
				if (dc.OpeningProblems != null)
				{
					model.OpeningProblems.Value = dc.OpeningProblems;
					model.OpeningProblems.OriginalValue = model.OpeningProblems.Value;
				}
				if (dc.DivisionId != null)
				{
					model.DivisionId.Value = dc.DivisionId;
					model.DivisionId.OriginalValue = model.DivisionId.Value;
				}
			    // RequestedConfidentiality is copied unconditionally, while
			    // AcceptedConfidentiality just below is guarded, so a null accepted value leaves
			    // the earlier one in place.
			    model.RequestedConfidentiality.Value = dc.RequestedConfidentiality;
			    model.RequestedConfidentiality.OriginalValue = model.RequestedConfidentiality.Value;
				if (dc.AcceptedConfidentiality != null)
				{
					model.AcceptedConfidentiality.Value = dc.AcceptedConfidentiality;
					model.AcceptedConfidentiality.OriginalValue = model.AcceptedConfidentiality.Value;
				}
				if (dc.InboxEnvelopeId != null)
				{
					model.InboxEnvelopeId.Value = dc.InboxEnvelopeId;
					model.InboxEnvelopeId.OriginalValue = model.InboxEnvelopeId.Value;
				}
				if (dc.AlternativeUploaded != null)
				{
					model.AlternativeUploaded.Value = dc.AlternativeUploaded;
					model.AlternativeUploaded.OriginalValue = model.AlternativeUploaded.Value;
				}
			    model.SaveToCompanyDocs.Value = dc.SaveToCompanyDocs;
			    model.SaveToCompanyDocs.OriginalValue = model.SaveToCompanyDocs.Value;
				if (dc.SupplierAddedDocument != null)
				{
					model.SupplierAddedDocument.Value = dc.SupplierAddedDocument;
					model.SupplierAddedDocument.OriginalValue = model.SupplierAddedDocument.Value;
				}
			    // OriginalId and OriginalFileId are ordinary wrapped members, and their
			    // OriginalValue follows the same mirroring as every other member.
			    model.OriginalId.Value = dc.OriginalId;
			    model.OriginalId.OriginalValue = model.OriginalId.Value;
			    model.OriginalFileId.Value = dc.OriginalFileId;
			    model.OriginalFileId.OriginalValue = model.OriginalFileId.Value;
				if (dc.DocClassificationUI != null)
				{
					model.DocClassificationUI.Value = dc.DocClassificationUI;
					model.DocClassificationUI.OriginalValue = model.DocClassificationUI.Value;
				}
				if (dc.DocClassificationDesc != null)
				{
					model.DocClassificationDesc.Value = dc.DocClassificationDesc;
					model.DocClassificationDesc.OriginalValue = model.DocClassificationDesc.Value;
				}
			    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
			    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				// Each link identifier from here on is copied only when present, so a model merged
				// from several contracts keeps whichever links were set before.
				if (dc.DocumentAsyncDocumentGeneratedId != null)
				{
					model.DocumentAsyncDocumentGeneratedId.Value = dc.DocumentAsyncDocumentGeneratedId;
					model.DocumentAsyncDocumentGeneratedId.OriginalValue = model.DocumentAsyncDocumentGeneratedId.Value;
				}
				if (dc.MessageAttachmentsId != null)
				{
					model.MessageAttachmentsId.Value = dc.MessageAttachmentsId;
					model.MessageAttachmentsId.OriginalValue = model.MessageAttachmentsId.Value;
				}
				if (dc.MessageSignedMessageId != null)
				{
					model.MessageSignedMessageId.Value = dc.MessageSignedMessageId;
					model.MessageSignedMessageId.OriginalValue = model.MessageSignedMessageId.Value;
				}
				if (dc.FenlalioReceiptDocumentsId != null)
				{
					model.FenlalioReceiptDocumentsId.Value = dc.FenlalioReceiptDocumentsId;
					model.FenlalioReceiptDocumentsId.OriginalValue = model.FenlalioReceiptDocumentsId.Value;
				}
				if (dc.EnvelopeDocumentsId != null)
				{
					model.EnvelopeDocumentsId.Value = dc.EnvelopeDocumentsId;
					model.EnvelopeDocumentsId.OriginalValue = model.EnvelopeDocumentsId.Value;
				}
				if (dc.DocumentReceiverDocumentId != null)
				{
					model.DocumentReceiverDocumentId.Value = dc.DocumentReceiverDocumentId;
					model.DocumentReceiverDocumentId.OriginalValue = model.DocumentReceiverDocumentId.Value;
				}
			}
            
            // Reached whether dc was null or not.
            return model;
        }
    }
}
