/*
 * Converts asynchronous-document data contracts into DocumentAsync entities, and Document entities
 * into DocumentDataContract instances. Each single-item Transform returns null for null input.
 * Otherwise it builds a new object and copies the fields one by one, handing nested objects to
 * other Transform overloads of this partial class or of CommonServiceAdapter. The list overloads
 * pass the single-item Transform as a delegate to the generic list helpers, so the per-item rules
 * live in one place.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
    using Entities = Fenlalio.CommonLibrary.Entities;
    using Common = Fenlalio.CommonLibrary.Common;
    using Collections = Fenlalio.CommonLibrary.Collections;
    using System;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
    
    /// <summary>
    /// Offers methods for conversion of Data Contracts into Entities and vice-versa.
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        #region DocumentAsync

        /// <summary>
        /// Transforms a Data contract into an Entity.
        /// </summary>
        public static DocumentAsync Transform(DocumentAsyncDataContract dc)
        {
            // Stays null when dc is null, so a null contract yields a null entity rather than an
            // empty one.
            DocumentAsync ent = null;
            
            if (dc != null)
            {
                ent = new DocumentAsync();
                     
                ent.InternalUID = dc.InternalUID;
                // A positive Id, such as 7, calls MarkOld before the remaining fields are copied.
                // An Id of 0 or below leaves the new entity's state as constructed.
                if (dc.Id > 0) { ent.MarkOld(); }
                
                ent.Reference = dc.Reference;
                
                // Guarded fields such as Name, the two dates, ToDelete and
                // MessageAsynchronousDocumentId are assigned only when the contract carries a
                // value. A null keeps the entity's own default instead of overwriting it.
                if (dc.Name != null) 
                {
                 ent.Name = dc.Name;
                }
                
                ent.ProcessingFinished = dc.ProcessingFinished;
                
                // DocumentType goes through its Transform overload with no null guard here, unlike
                // DocumentGenerated below.
                ent.DocumentType = Transform(dc.DocumentType);
                
                if (dc.GenerateDate != null) 
                {
                 ent.GenerateDate = dc.GenerateDate;
                }
                
                if (dc.ExpirationDate != null)
                {
                 ent.ExpirationDate = dc.ExpirationDate;
                }
                
                ent.OwnerUserCode = dc.OwnerUserCode;
                
                ent.DocumentUniqueIdentifier = dc.DocumentUniqueIdentifier;
                
                ent.OwnerCompanyCode = dc.OwnerCompanyCode;
                
                if (dc.DocumentGenerated != null)
                {
                 ent.DocumentGenerated = Transform(dc.DocumentGenerated);
                }
                
                if (dc.ToDelete != null)
                {
                 ent.ToDelete = dc.ToDelete;
                }
                
                // Id is copied late, but the MarkOld decision above reads dc.Id directly, so this
                // order does not change that outcome.
                ent.Id = dc.Id;
                
                if (dc.MessageAsynchronousDocumentId != null)
                {
                 ent.MessageAsynchronousDocumentId = dc.MessageAsynchronousDocumentId;
                }
                
                ent.VersionNumber = dc.VersionNumber;
            }
            
            return ent;
        }

        public static Entities::EntityList<DocumentAsync> Transform(CustomListDataContract<DocumentAsyncDataContract> dcs)
        {
            // Converts each element with the single-item Transform above, so null elements and the
            // MarkOld rule behave the same as for one contract.
            return TransformDataContractListToEntityList<DocumentAsync, DocumentAsyncDataContract>(dcs, Transform);
        }

        #endregion

        #region Document

        /// <summary>
        /// Transforms an Entity into a Data contract.
        /// </summary>
        public static DocumentDataContract Transform(Document ent)
        {
            DocumentDataContract dc = null;

            if (ent != null)
            {
                dc = new DocumentDataContract();

                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled through SOAAdapter from the entity before any
                // document-specific field is copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.FileId = ent.FileId;
                dc.Name = ent.Name;
                // In this direction, optional values are written to the contract only when the
                // entity has them. Name, Type and KeyLocation are copied unconditionally, so a
                // null there is passed through as null.
                if (ent.Description != null) { dc.Description = ent.Description; }
                dc.Type = ent.Type;
                dc.KeyLocation = ent.KeyLocation;
                dc.Size = ent.Size;
                dc.IsSigned = ent.IsSigned;
                dc.IsEncrypted = ent.IsEncrypted;
                dc.IsExternallyEncrypted = ent.IsExternallyEncrypted;
                dc.HadOpeningProblems = ent.HadOpeningProblems;
                dc.IsCompressed = ent.IsCompressed;
                dc.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                dc.HasSerializedContent = ent.HasSerializedContent;
                dc.UploadedDateTime = ent.UploadedDateTime;

                // File and State are converted without a null guard. Signatures, Tags, Owners and
                // PrivacyState are converted only when present, leaving the contract property at
                // its default otherwise.
                dc.File = Transform(ent.File);
                if (ent.Signatures != null) { dc.Signatures = Transform(ent.Signatures); }
                if (ent.Tags != null) { dc.Tags = Transform(ent.Tags); }
                // Owners is converted by CommonServiceAdapter rather than by an overload of this
                // class.
                if (ent.Owners != null) { dc.Owners = CommonServiceAdapter.Transform(ent.Owners); }
                if (ent.PrivacyState != null) { dc.PrivacyState = Transform(ent.PrivacyState); }
                dc.State = Transform(ent.State);
                
                if (ent.IsConfidential != null) { dc.IsConfidential = ent.IsConfidential; }
                if (ent.OrderNumber != null) { dc.OrderNumber = ent.OrderNumber; }
                if (ent.SubmissionAlsoInPaper != null) { dc.SubmissionAlsoInPaper = ent.SubmissionAlsoInPaper; }
                if (ent.AdditionalInformation != null) { dc.AdditionalInformation = ent.AdditionalInformation; }
                if (ent.OpeningProblems != null) { dc.OpeningProblems = ent.OpeningProblems; }
                if (ent.DivisionId != null) { dc.DivisionId = ent.DivisionId; }
                // RequestedConfidentiality and SaveToCompanyDocs are always copied.
                // AcceptedConfidentiality, like the other guarded values, is copied only when it
                // is not null.
                dc.RequestedConfidentiality = ent.RequestedConfidentiality;
                if (ent.AcceptedConfidentiality != null) { dc.AcceptedConfidentiality = ent.AcceptedConfidentiality; }
                if (ent.InboxEnvelopeId != null) { dc.InboxEnvelopeId = ent.InboxEnvelopeId; }
                if (ent.AlternativeUploaded != null) { dc.AlternativeUploaded = ent.AlternativeUploaded; }
                dc.SaveToCompanyDocs = ent.SaveToCompanyDocs;
                if (ent.SupplierAddedDocument != null) { dc.SupplierAddedDocument = ent.SupplierAddedDocument; }
                // OriginalId and OriginalFileId are copied as they stand, with no null check.
                dc.OriginalId = ent.OriginalId;
                dc.OriginalFileId = ent.OriginalFileId;
                if (ent.DocClassificationUI != null) { dc.DocClassificationUI = ent.DocClassificationUI; }
                if (ent.DocClassificationDesc != null) { dc.DocClassificationDesc = ent.DocClassificationDesc; }
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                // Each of these identifier fields is copied only when the entity has one, so an
                // unset identifier stays at the contract's default.
                if (ent.DocumentAsyncDocumentGeneratedId != null) { dc.DocumentAsyncDocumentGeneratedId = ent.DocumentAsyncDocumentGeneratedId; }
                if (ent.MessageAttachmentsId != null) { dc.MessageAttachmentsId = ent.MessageAttachmentsId; }
                if (ent.MessageSignedMessageId != null) { dc.MessageSignedMessageId = ent.MessageSignedMessageId; }
                if (ent.FenlalioReceiptDocumentsId != null) { dc.FenlalioReceiptDocumentsId = ent.FenlalioReceiptDocumentsId; }
                if (ent.EnvelopeDocumentsId != null) { dc.EnvelopeDocumentsId = ent.EnvelopeDocumentsId; }
                if (ent.DocumentReceiverDocumentId != null) { dc.DocumentReceiverDocumentId = ent.DocumentReceiverDocumentId; }
            }

            return dc;
        }
        
        public static CustomListDataContract<DocumentDataContract> Transform(Collections::CustomList<Document> ents)
        {
            // Runs the single-item Document Transform over each element through the generic
            // entity-to-contract list helper.
            return TransformEntityListToDataContractList<DocumentDataContract, Document>(ents, Transform);
        }
        
        #endregion
    }
}
