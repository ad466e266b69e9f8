/*
 * Copies a document update data contract onto a DocumentModel. Each mapped field is a pair of
 * Value and OriginalValue, and both are set to the same value, so after the call each updated
 * field's Value equals its OriginalValue. Some fields are always overwritten. Others are guarded
 * by a null check, so a null in the contract keeps what the model already held. The nested File,
 * Signatures and Tags values go through other Transform overloads of this partial class, and
 * Owners goes through CommonModelsAdapter.
 */
#region Imports


using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region Public Methods

        /// <summary>
        /// Transforms / updates the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        public static DocumentModel Transform(DocumentModel model, DocumentUpdateDataContract dc)
        {
            // With no contract the model comes back untouched, even when it is null:
            // Transform(null, null) returns null and allocates nothing.
            if (dc == null)
                return model;

            // A non-null model is changed in place and the same instance is returned, so any
            // caller holding that reference sees the new values.
            if (model == null)
                model = new DocumentModel();

            // InternalUID is assigned directly and has no OriginalValue slot, unlike the fields
            // that follow.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            // OriginalValue is read back from Value rather than from dc, so both slots hold
            // exactly what was stored. The same pair of assignments repeats for every field below.
            model.Id.OriginalValue = model.Id.Value;
            model.FileId.Value = dc.FileId;
            model.FileId.OriginalValue = model.FileId.Value;

            // Name is overwritten with whatever dc.Name holds, including null, whereas Description
            // just below keeps its old value when the contract omits it.
            model.Name.Value = dc.Name;
            model.Name.OriginalValue = model.Name.Value;

            // For example, a model with Description "A" and a contract whose Description is null
            // still has "A" in both Value and OriginalValue afterwards.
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

            // Unlike Signatures, Tags and Owners below, this nested call runs even when dc.File is
            // null, so the result in that case rests on that overload. It receives the model's
            // current File value alongside dc.File.
            model.File.Value = Transform(model.File.Value, dc.File);
            model.File.OriginalValue = model.File.Value;

            // The collections are only remapped when the contract carries them; a null list leaves
            // the model's current list and its OriginalValue as they were.
            if (dc.Signatures != null)
            {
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
                // Owners is mapped by the adapter in the common models namespace rather than by an
                // overload of this class.
                model.Owners.Value = CommonModelsAdapter.Transform(model.Owners.Value, dc.Owners);
                model.Owners.OriginalValue = model.Owners.Value;
            }

            // This and the later null-guarded fields follow the same rule as Description: a null
            // in the contract means "keep the existing value", not "clear it".
            if (dc.PrivacyState != null)
            {
                model.PrivacyState.Value = dc.PrivacyState;
                model.PrivacyState.OriginalValue = model.PrivacyState.Value;
            }

            // State has no null guard, so it is always replaced with the contract's value.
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

            // RequestedConfidentiality is always replaced, while AcceptedConfidentiality just
            // below keeps its previous value when the contract's is null.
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

            // SaveToCompanyDocs is unconditional like RequestedConfidentiality, so the contract's
            // value always wins here.
            model.SaveToCompanyDocs.Value = dc.SaveToCompanyDocs;
            model.SaveToCompanyDocs.OriginalValue = model.SaveToCompanyDocs.Value;

            if (dc.SupplierAddedDocument != null)
            {
                model.SupplierAddedDocument.Value = dc.SupplierAddedDocument;
                model.SupplierAddedDocument.OriginalValue = model.SupplierAddedDocument.Value;
            }

            // OriginalId and OriginalFileId are tracked fields in their own right, each with its
            // own Value and OriginalValue, and are separate from the OriginalValue slot that every
            // field carries.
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

            // UniqueIdentifier is unconditional, unlike the neighbouring classification fields,
            // which are guarded.
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

            // The identifiers from here to the last guard are each copied only when present, so a
            // contract that sets one of them leaves the others' prior values in place.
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

            // VersionNumber is always overwritten; it is the last field mapped before the model is
            // returned.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            // The returned object is either the instance passed in or the one created above when
            // the caller passed null.
            return model;
        }

        #endregion
    }
}
