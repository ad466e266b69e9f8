/*
 * Converts a document model, or the children of a tree node holding document models, into the
 * documents update data contracts. The single-model overload copies a field only when its wrapper
 * exists and reports a value, so the contract carries just the fields the model set. Nested parts
 * are passed to the other transform helpers of this adapter and of the common adapter. The list
 * overload walks the node's children in order and calls the single-model overload for each one.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Documents models transformation methods
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a new contract and copies the fields
        /// one by one, each behind its own guard. For example, a model with only Name and Size set
        /// yields a contract where only InternalUID, Name and Size were assigned. Every other
        /// property keeps whatever the new contract starts with.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract TransformToUpdate(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel model)
        {
            // This stays null unless a model is given. That null is what callers receive for null
            // input, including the list overload for child nodes whose Value is null.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract result = null;

            // All the copying happens inside this check, so a null model goes straight to the
            // return with the initial null.
            if (model != null)
            {
                result = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is copied with no value check, unlike every other field. Any
                    // non-null model therefore assigns it, even when the model's value is a
                    // default.
                    result.InternalUID = model.InternalUID;
                }
                // The fields below follow the same pattern: the wrapper must be non-null and
                // report HasValue. A missing wrapper and an empty one are both skipped, so neither
                // overwrites the contract's field.
                if (model.FileId != null && model.FileId.HasValue )
                {
                    result.FileId = model.FileId.Value;
                }
                if (model.Name != null && model.Name.HasValue )
                {
                    result.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue )
                {
                    result.Description = model.Description.Value;
                }
                if (model.Type != null && model.Type.HasValue )
                {
                    result.Type = model.Type.Value;
                }
                if (model.KeyLocation != null && model.KeyLocation.HasValue )
                {
                    result.KeyLocation = model.KeyLocation.Value;
                }
                if (model.Size != null && model.Size.HasValue )
                {
                    // Here, and wherever .Value.Value appears, a second Value access reads the
                    // inner value out of what the wrapper holds before it is assigned. The other
                    // fields assign the wrapper's Value directly.
                    result.Size = model.Size.Value.Value;
                }
                if (model.IsSigned != null && model.IsSigned.HasValue )
                {
                    result.IsSigned = model.IsSigned.Value.Value;
                }
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue )
                {
                    result.IsEncrypted = model.IsEncrypted.Value.Value;
                }
                if (model.IsExternallyEncrypted != null && model.IsExternallyEncrypted.HasValue )
                {
                    result.IsExternallyEncrypted = model.IsExternallyEncrypted.Value.Value;
                }
                if (model.HadOpeningProblems != null && model.HadOpeningProblems.HasValue )
                {
                    result.HadOpeningProblems = model.HadOpeningProblems.Value.Value;
                }
                if (model.IsCompressed != null && model.IsCompressed.HasValue )
                {
                    result.IsCompressed = model.IsCompressed.Value.Value;
                }
                if (model.HasEmbeddedSignature != null && model.HasEmbeddedSignature.HasValue )
                {
                    result.HasEmbeddedSignature = model.HasEmbeddedSignature.Value.Value;
                }
                if (model.HasSerializedContent != null && model.HasSerializedContent.HasValue )
                {
                    result.HasSerializedContent = model.HasSerializedContent.Value.Value;
                }
                if (model.UploadedDateTime != null && model.UploadedDateTime.HasValue )
                {
                    result.UploadedDateTime = model.UploadedDateTime.Value.Value;
                }
                if (model.File != null && model.File.HasValue )
                {
                    // The nested file model is converted by this adapter's Transform overload
                    // before assignment, rather than being copied as is.
                    result.File = Transform(model.File.Value);
                }
                // Collections are checked only for null, not for HasValue. A present collection is
                // handed whole to TransformToCUDList, which produces the contract's list form, so
                // an empty collection is still passed on.
                if (model.Signatures != null)
                {
                    result.Signatures = TransformToCUDList(model.Signatures);
                }
                if (model.Tags != null)
                {
                    result.Tags = TransformToCUDList(model.Tags);
                }
                if (model.Owners != null)
                {
                    // Owners are converted by the common adapter's TransformToCUDList, not by this
                    // class's overloads used for Signatures and Tags.
                    result.Owners = Common.Models.CommonModelsAdapter.TransformToCUDList(model.Owners);
                }
                if (model.PrivacyState != null && model.PrivacyState.HasValue )
                {
                    result.PrivacyState = model.PrivacyState.Value.Value;
                }
                if (model.State != null && model.State.HasValue )
                {
                    result.State = model.State.Value.Value;
                }
                if (model.IsConfidential != null && model.IsConfidential.HasValue )
                {
                    result.IsConfidential = model.IsConfidential.Value;
                }
                if (model.OrderNumber != null && model.OrderNumber.HasValue )
                {
                    result.OrderNumber = model.OrderNumber.Value;
                }
                if (model.SubmissionAlsoInPaper != null && model.SubmissionAlsoInPaper.HasValue )
                {
                    result.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;
                }
                if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue )
                {
                    result.AdditionalInformation = model.AdditionalInformation.Value;
                }
                if (model.OpeningProblems != null && model.OpeningProblems.HasValue )
                {
                    result.OpeningProblems = model.OpeningProblems.Value;
                }
                if (model.DivisionId != null && model.DivisionId.HasValue )
                {
                    result.DivisionId = model.DivisionId.Value;
                }
                if (model.RequestedConfidentiality != null && model.RequestedConfidentiality.HasValue )
                {
                    result.RequestedConfidentiality = model.RequestedConfidentiality.Value.Value;
                }
                if (model.AcceptedConfidentiality != null && model.AcceptedConfidentiality.HasValue )
                {
                    result.AcceptedConfidentiality = model.AcceptedConfidentiality.Value;
                }
                if (model.InboxEnvelopeId != null && model.InboxEnvelopeId.HasValue )
                {
                    result.InboxEnvelopeId = model.InboxEnvelopeId.Value;
                }
                if (model.AlternativeUploaded != null && model.AlternativeUploaded.HasValue )
                {
                    result.AlternativeUploaded = model.AlternativeUploaded.Value;
                }
                if (model.SaveToCompanyDocs != null && model.SaveToCompanyDocs.HasValue )
                {
                    result.SaveToCompanyDocs = model.SaveToCompanyDocs.Value.Value;
                }
                if (model.SupplierAddedDocument != null && model.SupplierAddedDocument.HasValue )
                {
                    result.SupplierAddedDocument = model.SupplierAddedDocument.Value;
                }
                if (model.OriginalId != null && model.OriginalId.HasValue )
                {
                    result.OriginalId = model.OriginalId.Value.Value;
                }
                if (model.OriginalFileId != null && model.OriginalFileId.HasValue )
                {
                    result.OriginalFileId = model.OriginalFileId.Value;
                }
                if (model.DocClassificationUI != null && model.DocClassificationUI.HasValue )
                {
                    result.DocClassificationUI = model.DocClassificationUI.Value;
                }
                if (model.DocClassificationDesc != null && model.DocClassificationDesc.HasValue )
                {
                    result.DocClassificationDesc = model.DocClassificationDesc.Value;
                }
                if (model.Id != null && model.Id.HasValue )
                {
                    // Id is guarded like the other fields. A model without an Id leaves the
                    // contract's Id as the new contract set it.
                    result.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue )
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DocumentAsyncDocumentGeneratedId != null && model.DocumentAsyncDocumentGeneratedId.HasValue )
                {
                    result.DocumentAsyncDocumentGeneratedId = model.DocumentAsyncDocumentGeneratedId.Value;
                }
                if (model.MessageAttachmentsId != null && model.MessageAttachmentsId.HasValue )
                {
                    result.MessageAttachmentsId = model.MessageAttachmentsId.Value;
                }
                if (model.MessageSignedMessageId != null && model.MessageSignedMessageId.HasValue )
                {
                    result.MessageSignedMessageId = model.MessageSignedMessageId.Value;
                }
                if (model.FenlalioReceiptDocumentsId != null && model.FenlalioReceiptDocumentsId.HasValue )
                {
                    result.FenlalioReceiptDocumentsId = model.FenlalioReceiptDocumentsId.Value;
                }
                if (model.EnvelopeDocumentsId != null && model.EnvelopeDocumentsId.HasValue )
                {
                    result.EnvelopeDocumentsId = model.EnvelopeDocumentsId.Value;
                }
                if (model.DocumentReceiverDocumentId != null && model.DocumentReceiverDocumentId.HasValue )
                {
                    result.DocumentReceiverDocumentId = model.DocumentReceiverDocumentId.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue )
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            // Returns the contract with only the guarded fields that had values filled in, or null
            // when the model was null.
            return result;
        }
        
        /// <summary>
        /// Converts the child nodes of a tree node into a list contract. It returns null, not an
        /// empty list, when the node is null or has no child nodes, so callers see null for both a
        /// missing tree and a childless one.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentModelValueNode> models)
        {
           Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract> result = null;
            
            if(models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract>();
                // Items is assigned explicitly before the loop so that the Add calls below have a
                // list to append to.
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract>();
                
                foreach(DocumentModelValueNode node in models.ChildNodes)
                {
                      // Each child's Value goes through the single-model overload, and the items
                      // keep the child order. A child whose Value is null adds a null item. For
                      // example, three children with an empty second one give Items of contract,
                      // null, contract.
                      result.Items.Add( TransformToUpdate(node.Value));
                }
            }
            // Null when there was nothing to convert; otherwise one item per child node, in the
            // order the children were enumerated.
            return result;
        }
    }
}
