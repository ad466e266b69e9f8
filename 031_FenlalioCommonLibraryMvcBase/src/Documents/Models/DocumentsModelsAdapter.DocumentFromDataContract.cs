/*
 * Copies a document data contract from the services layer into a DocumentModel for the MVC layer.
 * Each wrapped field gets its Value from the contract, and its OriginalValue is then set to that
 * same Value, so every copied field starts with equal current and original values. Nested file,
 * signature and tag data go through other Transform overloads of this partial class, owners go
 * through CommonModelsAdapter, and audit data is filled by ModelAdapterHelper.FillModelAudit as
 * the final step. A null contract changes nothing, and the model argument is returned as passed,
 * which may itself be null.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Document models adapter
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {
        #region Transformations

        /// <summary>
        /// Transform DataContract To ModelDocument
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The DataContract.</param>
        /// <returns>
        /// The Model
        /// </returns>
        public static DocumentModel Transform(DocumentModel model, DocumentDataContract dc)
        {
            // When dc is null, no model is created, so a caller passing (null, null) gets null
            // back and must handle it.
            if (dc != null)
            {
                // An existing model is updated in place and the same instance is returned, so only
                // a null model argument yields a new DocumentModel. Guarded fields below that the
                // contract leaves empty keep whatever that existing model already held.
                if (model == null)
                    model = new DocumentModel();
                // InternalUID is a plain assignment with no OriginalValue counterpart, unlike the
                // wrapped fields that follow.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from model.Id.Value rather than from dc.Id, so it
                // takes whatever Value holds after the assignment. Every field pair below follows
                // this same order: Value first, then OriginalValue.
                model.Id.OriginalValue = model.Id.Value;
                model.FileId.Value = dc.FileId;
                model.FileId.OriginalValue = model.FileId.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Description is copied only when the contract supplies one. For example, an
                // existing model whose Description is "draft", given a contract with a null
                // Description, still has "draft" as both Value and OriginalValue afterwards.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // Unguarded fields such as Type, KeyLocation, Size and the flags below are
                // overwritten with whatever the contract holds, even on an existing model.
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
                // File is assigned from the result of another Transform overload, with the model's
                // current file passed in. How a null dc.File is handled depends on that overload,
                // and the result is stored without a check.
                model.File.Value = Transform(model.File.Value, dc.File);
                model.File.OriginalValue = model.File.Value;
                // Signatures are converted only when the contract carries a collection; otherwise
                // the model's previous signatures and their OriginalValue stay as they were.
                if (dc.Signatures != null)
                {
                    model.Signatures.Value = Transform(model.Signatures.Value, dc.Signatures);
                    model.Signatures.OriginalValue = model.Signatures.Value;
                }
                if (dc.Tags != null)
                {
                    // Tags follow the same rule as signatures: they are reconverted from the
                    // contract's list only when that list is present.
                    model.Tags.Value = Transform(model.Tags.Value, dc.Tags);
                    model.Tags.OriginalValue = model.Tags.Value;
                }
                if (dc.Owners != null)
                {
                    // Owners are converted by the shared CommonModelsAdapter rather than by an
                    // overload in this class, and again only when the contract supplies them.
                    model.Owners.Value = CommonModelsAdapter.Transform(model.Owners.Value, dc.Owners);
                    model.Owners.OriginalValue = model.Owners.Value;
                }
                // PrivacyState is a nullable value tested with HasValue, so a contract without a
                // privacy state keeps the model's earlier value. OrderNumber below is handled the
                // same way.
                if (dc.PrivacyState.HasValue)
                {
                    model.PrivacyState.Value = dc.PrivacyState;
                    model.PrivacyState.OriginalValue = model.PrivacyState.Value;
                }
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                // IsConfidential, like the other null-checked reference or nullable fields in this
                // run, updates both Value and OriginalValue together, or neither.
                if (dc.IsConfidential != null)
                {
                    model.IsConfidential.Value = dc.IsConfidential;
                    model.IsConfidential.OriginalValue = model.IsConfidential.Value;
                }
                if (dc.OrderNumber.HasValue)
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
                // RequestedConfidentiality is always overwritten, while AcceptedConfidentiality
                // just below is kept when the contract leaves it null.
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
                // SaveToCompanyDocs is copied unconditionally, whereas SupplierAddedDocument after
                // it is guarded by a null check.
                model.SaveToCompanyDocs.Value = dc.SaveToCompanyDocs;
                model.SaveToCompanyDocs.OriginalValue = model.SaveToCompanyDocs.Value;
                if (dc.SupplierAddedDocument != null)
                {
                    model.SupplierAddedDocument.Value = dc.SupplierAddedDocument;
                    model.SupplierAddedDocument.OriginalValue = model.SupplierAddedDocument.Value;
                }
                // OriginalId and OriginalFileId are ordinary wrapped fields here, and each gets
                // its own Value and OriginalValue like the rest.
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
                // UniqueIdentifier is overwritten without a check; the identifiers linking the
                // document to async generation, messages, receipts, envelopes and receivers
                // follow, each copied only when non-null.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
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
                // Audit data is filled last, from both model and contract, and only on this
                // non-null path, so a null contract never touches audit fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // The same instance is returned whether it was passed in or created above.
            return model;
        }
        #endregion
    }
}
