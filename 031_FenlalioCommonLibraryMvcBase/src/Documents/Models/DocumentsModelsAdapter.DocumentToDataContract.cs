/*
 * Converts MVC document models, whose members are mostly optional wrappers exposing HasValue and
 * Value, into DocumentDataContract service objects, and turns a tree node of document value nodes
 * into a list contract. The single-document Transform copies a member only when the model actually
 * supplies it. It hands the nested File and the Signatures, Tags and Owners collections to other
 * adapter methods, then adds audit data through ModelHelper. The node overload calls Transform
 * once per direct child, so both entry points follow the same copying rules.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter 
    {
        /// <summary>
        /// A null model gives null. Any member whose wrapper is null or has no value is skipped, so
        /// the contract keeps whatever its constructor set. For example, a model with only Name and
        /// Size set yields a contract with just those two copied, plus InternalUID and audit data.
        /// </summary>
        public static DocumentDataContract Transform(DocumentModel model)
        {
             DocumentDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new DocumentDataContract();
												// InternalUID is a plain member with no HasValue
												// wrapper, so it is copied whether or not it holds a
												// value.
												if (model != null)
					dataContract.InternalUID = model.InternalUID;
								

                // object.ReferenceEquals tests for a missing wrapper without calling any ==
                // operator the wrapper type may overload; HasValue then tells whether the wrapper
                // holds a value.
                if (!object.ReferenceEquals(model.FileId, null) && model.FileId.HasValue )
                    dataContract.FileId = model.FileId.Value;

                 if (!object.ReferenceEquals(model.Name, null) && model.Name.HasValue )
                    dataContract.Name = model.Name.Value;

                 if (!object.ReferenceEquals(model.Description, null) && model.Description.HasValue )
                    dataContract.Description = model.Description.Value;

                 if (!object.ReferenceEquals(model.Type, null) && model.Type.HasValue )
                    dataContract.Type = model.Type.Value;

                 if (!object.ReferenceEquals(model.KeyLocation, null) && model.KeyLocation.HasValue )
                    dataContract.KeyLocation = model.KeyLocation.Value;

                 // Members read with a double Value first take the wrapper's content and then
                 // unwrap that content again. Members read with a single Value assign the
                 // wrapper's content directly.
                 if (!object.ReferenceEquals(model.Size, null) && model.Size.HasValue )
                    dataContract.Size = model.Size.Value.Value;

                 if (!object.ReferenceEquals(model.IsSigned, null) && model.IsSigned.HasValue )
                    dataContract.IsSigned = model.IsSigned.Value.Value;

                 if (!object.ReferenceEquals(model.IsEncrypted, null) && model.IsEncrypted.HasValue )
                    dataContract.IsEncrypted = model.IsEncrypted.Value.Value;

                 if (!object.ReferenceEquals(model.IsExternallyEncrypted, null) && model.IsExternallyEncrypted.HasValue )
                    dataContract.IsExternallyEncrypted = model.IsExternallyEncrypted.Value.Value;

                 if (!object.ReferenceEquals(model.HadOpeningProblems, null) && model.HadOpeningProblems.HasValue )
                    dataContract.HadOpeningProblems = model.HadOpeningProblems.Value.Value;

                 if (!object.ReferenceEquals(model.IsCompressed, null) && model.IsCompressed.HasValue )
                    dataContract.IsCompressed = model.IsCompressed.Value.Value;

                 if (!object.ReferenceEquals(model.HasEmbeddedSignature, null) && model.HasEmbeddedSignature.HasValue )
                    dataContract.HasEmbeddedSignature = model.HasEmbeddedSignature.Value.Value;

                 if (!object.ReferenceEquals(model.HasSerializedContent, null) && model.HasSerializedContent.HasValue )
                    dataContract.HasSerializedContent = model.HasSerializedContent.Value.Value;

                 if (!object.ReferenceEquals(model.UploadedDateTime, null) && model.UploadedDateTime.HasValue )
                    dataContract.UploadedDateTime = model.UploadedDateTime.Value.Value;

                 // File is not copied as a reference. It is converted by another Transform
                 // overload, so the contract holds a converted object.
                 if (!object.ReferenceEquals(model.File, null) && model.File.HasValue )
                    dataContract.File = Transform(model.File.Value);

                // Collections are checked for null only, with no HasValue test. An empty
                // collection is still passed to TransformToCUDList.
                if (!object.ReferenceEquals(model.Signatures, null))
                    dataContract.Signatures = TransformToCUDList(model.Signatures);
				
								
                if (!object.ReferenceEquals(model.Tags, null))
                    dataContract.Tags = TransformToCUDList(model.Tags);
				
								
                // Owners goes through the CommonModelsAdapter overload of TransformToCUDList, not
                // this adapter's own.
                if (!object.ReferenceEquals(model.Owners, null))
                    dataContract.Owners = Common.Models.CommonModelsAdapter.TransformToCUDList(model.Owners);
				
								
                // PrivacyState and State use != null instead of object.ReferenceEquals, so any ==
                // operator the wrapper type overloads takes part in this check.
                if (model.PrivacyState != null && model.PrivacyState.HasValue )
                    dataContract.PrivacyState = model.PrivacyState.Value.Value;

                if (model.State != null && model.State.HasValue )
                    dataContract.State = model.State.Value.Value;

                if (!object.ReferenceEquals(model.IsConfidential, null) && model.IsConfidential.HasValue )
                    dataContract.IsConfidential = model.IsConfidential.Value;

                if (!object.ReferenceEquals(model.OrderNumber, null) && model.OrderNumber.HasValue )
                    dataContract.OrderNumber = model.OrderNumber.Value;

                if (!object.ReferenceEquals(model.SubmissionAlsoInPaper, null) && model.SubmissionAlsoInPaper.HasValue )
                    dataContract.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;

                if (!object.ReferenceEquals(model.AdditionalInformation, null) && model.AdditionalInformation.HasValue )
                    dataContract.AdditionalInformation = model.AdditionalInformation.Value;

                if (!object.ReferenceEquals(model.OpeningProblems, null) && model.OpeningProblems.HasValue )
                    dataContract.OpeningProblems = model.OpeningProblems.Value;

                if (!object.ReferenceEquals(model.DivisionId, null) && model.DivisionId.HasValue )
                    dataContract.DivisionId = model.DivisionId.Value;

                // RequestedConfidentiality is unwrapped twice while AcceptedConfidentiality is
                // unwrapped once. The unwrap depth is set per member, so match it to the member's
                // wrapper when adding fields.
                if (!object.ReferenceEquals(model.RequestedConfidentiality, null) && model.RequestedConfidentiality.HasValue )
                    dataContract.RequestedConfidentiality = model.RequestedConfidentiality.Value.Value;

                if (!object.ReferenceEquals(model.AcceptedConfidentiality, null) && model.AcceptedConfidentiality.HasValue )
                    dataContract.AcceptedConfidentiality = model.AcceptedConfidentiality.Value;

                if (!object.ReferenceEquals(model.InboxEnvelopeId, null) && model.InboxEnvelopeId.HasValue )
                    dataContract.InboxEnvelopeId = model.InboxEnvelopeId.Value;

                if (!object.ReferenceEquals(model.AlternativeUploaded, null) && model.AlternativeUploaded.HasValue )
                    dataContract.AlternativeUploaded = model.AlternativeUploaded.Value;

                 if (!object.ReferenceEquals(model.SaveToCompanyDocs, null) && model.SaveToCompanyDocs.HasValue )
                    dataContract.SaveToCompanyDocs = model.SaveToCompanyDocs.Value.Value;

                if (!object.ReferenceEquals(model.SupplierAddedDocument, null) && model.SupplierAddedDocument.HasValue )
                    dataContract.SupplierAddedDocument = model.SupplierAddedDocument.Value;

                 if (!object.ReferenceEquals(model.OriginalId, null) && model.OriginalId.HasValue )
                    dataContract.OriginalId = model.OriginalId.Value.Value;

                if (!object.ReferenceEquals(model.OriginalFileId, null) && model.OriginalFileId.HasValue )
                    dataContract.OriginalFileId = model.OriginalFileId.Value;

                if (!object.ReferenceEquals(model.DocClassificationUI, null) && model.DocClassificationUI.HasValue )
                    dataContract.DocClassificationUI = model.DocClassificationUI.Value;

                if (!object.ReferenceEquals(model.DocClassificationDesc, null) && model.DocClassificationDesc.HasValue )
                    dataContract.DocClassificationDesc = model.DocClassificationDesc.Value;

                if (!object.ReferenceEquals(model.Id, null) && model.Id.HasValue )
                    dataContract.Id = model.Id.Value.Value;

                if (!object.ReferenceEquals(model.UniqueIdentifier, null) && model.UniqueIdentifier.HasValue )
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (!object.ReferenceEquals(model.DocumentAsyncDocumentGeneratedId, null) && model.DocumentAsyncDocumentGeneratedId.HasValue )
                    dataContract.DocumentAsyncDocumentGeneratedId = model.DocumentAsyncDocumentGeneratedId.Value;

                if (!object.ReferenceEquals(model.MessageAttachmentsId, null) && model.MessageAttachmentsId.HasValue )
                    dataContract.MessageAttachmentsId = model.MessageAttachmentsId.Value;

                if (!object.ReferenceEquals(model.MessageSignedMessageId, null) && model.MessageSignedMessageId.HasValue )
                    dataContract.MessageSignedMessageId = model.MessageSignedMessageId.Value;

                if (!object.ReferenceEquals(model.FenlalioReceiptDocumentsId, null) && model.FenlalioReceiptDocumentsId.HasValue )
                    dataContract.FenlalioReceiptDocumentsId = model.FenlalioReceiptDocumentsId.Value;

                if (!object.ReferenceEquals(model.EnvelopeDocumentsId, null) && model.EnvelopeDocumentsId.HasValue )
                    dataContract.EnvelopeDocumentsId = model.EnvelopeDocumentsId.Value;

                if (!object.ReferenceEquals(model.DocumentReceiverDocumentId, null) && model.DocumentReceiverDocumentId.HasValue )
                    dataContract.DocumentReceiverDocumentId = model.DocumentReceiverDocumentId.Value;
                
				// Audit data is filled once for each non-null model, after all field copies.
				// FillAuditData receives both the contract and the source model.
				ModelHelper.FillAuditData(dataContract, model);
				
            }

            // Returns null when the model was null; otherwise returns the contract, filled with
            // the supplied members.
            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. A node with
        /// three children yields Items holding three contracts, in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<DocumentDataContract> Transform(NodeBase<DocumentModelValueNode> models)
        {
            CustomListDataContract<DocumentDataContract> dataContractList = null;

            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<DocumentDataContract>();

                // Items is created here explicitly so the loop below has a list to Add to.
                dataContractList.Items = new CustomList<DocumentDataContract>();

                // Only direct children are visited. Grandchildren further down the tree are not
                // converted by this method.
                foreach (DocumentModelValueNode node in models.ChildNodes)
                {
                    dataContractList.Items.Add(Transform(node.Value));
                }
            }

            return dataContractList;
        }
    }
}
