/*
 * Converts a Document domain entity, or a list of them, into the data contracts used when creating
 * documents through the service layer. The single-item method copies plain fields directly. It
 * converts nested parts through other Transform overloads of this partial class and through the
 * common service adapter. Optional values are copied only when the entity has them set. The list
 * method hands the single-item method to a generic helper as the per-item converter.
 */
using System;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Returns null for a null entity. Otherwise it builds a new contract and fills it field by
        /// field, so the caller gets a separate object from the entity.
        /// </summary>
        public static DocumentCreateDataContract TransformToCreateAttributeGroup(Document ent)
        {
            DocumentCreateDataContract res = null;
            // Casting to object makes this a reference null check, so any == operator defined on
            // Document is not used here.
            if ((object)ent != null)
            {
                res = new DocumentCreateDataContract();
                res.InternalUID = ent.InternalUID;
                // Audit fields are copied by the shared SOA helper rather than one by one in this
                // method.
                SOAAdapter.SetAuditFieldsInDataContract(ent, res);
                res.FileId = ent.FileId;
                res.Name = ent.Name;
                // Optional fields like this one are assigned only when the entity holds a value.
                // When the entity's value is null, the contract keeps whatever its constructor
                // set.
                if (ent.Description != null)
                {
                    res.Description = ent.Description;
                }
                res.Type = ent.Type;
                res.KeyLocation = ent.KeyLocation;
                res.Size = ent.Size;
                res.IsSigned = ent.IsSigned;
                res.IsEncrypted = ent.IsEncrypted;
                res.IsExternallyEncrypted = ent.IsExternallyEncrypted;
                res.HadOpeningProblems = ent.HadOpeningProblems;
                res.IsCompressed = ent.IsCompressed;
                res.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                res.HasSerializedContent = ent.HasSerializedContent;
                res.UploadedDateTime = ent.UploadedDateTime;
                // File is passed to its converter with no null check, and State is too further
                // down. Signatures, Tags, Owners and PrivacyState below are converted only when
                // present.
                res.File = Transform(ent.File);
                if ((object)ent.Signatures != null)
                {
                    res.Signatures = Transform(ent.Signatures);
                }
                if ((object)ent.Tags != null)
                {
                    res.Tags = Transform(ent.Tags);
                }
                if ((object)ent.Owners != null)
                {
                    // Owners use the converter from the common service adapter, not an overload of
                    // this class.
                    res.Owners = Common.CommonServiceAdapter.Transform(ent.Owners);
                }
                if (ent.PrivacyState != null)
                {
                    res.PrivacyState = Transform(ent.PrivacyState);
                }
                res.State = Transform(ent.State);
                if (ent.IsConfidential != null)
                {
                    res.IsConfidential = ent.IsConfidential;
                }
                if (ent.OrderNumber != null)
                {
                    res.OrderNumber = ent.OrderNumber;
                }
                if (ent.SubmissionAlsoInPaper != null)
                {
                    res.SubmissionAlsoInPaper = ent.SubmissionAlsoInPaper;
                }
                if (ent.AdditionalInformation != null)
                {
                    res.AdditionalInformation = ent.AdditionalInformation;
                }
                if (ent.OpeningProblems != null)
                {
                    res.OpeningProblems = ent.OpeningProblems;
                }
                if (ent.DivisionId != null)
                {
                    res.DivisionId = ent.DivisionId;
                }
                // This value is copied directly with no null guard, unlike the optional fields
                // around it. The same holds for SaveToCompanyDocs, OriginalId and OriginalFileId.
                res.RequestedConfidentiality = ent.RequestedConfidentiality;
                if (ent.AcceptedConfidentiality != null)
                {
                    res.AcceptedConfidentiality = ent.AcceptedConfidentiality;
                }
                if (ent.InboxEnvelopeId != null)
                {
                    res.InboxEnvelopeId = ent.InboxEnvelopeId;
                }
                if (ent.AlternativeUploaded != null)
                {
                    res.AlternativeUploaded = ent.AlternativeUploaded;
                }
                res.SaveToCompanyDocs = ent.SaveToCompanyDocs;
                if (ent.SupplierAddedDocument != null)
                {
                    res.SupplierAddedDocument = ent.SupplierAddedDocument;
                }
                res.OriginalId = ent.OriginalId;
                res.OriginalFileId = ent.OriginalFileId;
                if (ent.DocClassificationUI != null)
                {
                    res.DocClassificationUI = ent.DocClassificationUI;
                }
                if (ent.DocClassificationDesc != null)
                {
                    res.DocClassificationDesc = ent.DocClassificationDesc;
                }
                // The identity values are carried over unchanged so the contract refers to the
                // same document as the entity.
                res.Id = ent.Id;
                res.UniqueIdentifier = ent.UniqueIdentifier;
                if (ent.DocumentAsyncDocumentGeneratedId != null)
                {
                    res.DocumentAsyncDocumentGeneratedId = ent.DocumentAsyncDocumentGeneratedId;
                }
                if (ent.MessageAttachmentsId != null)
                {
                    res.MessageAttachmentsId = ent.MessageAttachmentsId;
                }
                if (ent.MessageSignedMessageId != null)
                {
                    res.MessageSignedMessageId = ent.MessageSignedMessageId;
                }
                if (ent.FenlalioReceiptDocumentsId != null)
                {
                    res.FenlalioReceiptDocumentsId = ent.FenlalioReceiptDocumentsId;
                }
                if (ent.EnvelopeDocumentsId != null)
                {
                    res.EnvelopeDocumentsId = ent.EnvelopeDocumentsId;
                }
                if (ent.DocumentReceiverDocumentId != null)
                {
                    res.DocumentReceiverDocumentId = ent.DocumentReceiverDocumentId;
                }
            }
            return res;
        }
        /// <summary>
        /// The list overload defines no mapping of its own, so every field rule of the single-item
        /// method applies to each converted element.
        /// </summary>
        public static CustomListDataContract<DocumentCreateDataContract> TransformToCreateAttributeGroup(CustomList<Document> ents)
        {
            // The method group resolves to the single-Document overload above because it matches
            // the converter signature the generic helper expects.
            return TransformEntityListToDataContractList<DocumentCreateDataContract, Document>(ents, TransformToCreateAttributeGroup);
        }
    }
}
