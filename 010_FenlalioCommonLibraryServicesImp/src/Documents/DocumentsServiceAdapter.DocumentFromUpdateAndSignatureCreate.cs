/*
 * Converts between document entities and service data contracts in two directions. One direction
 * turns DocumentUpdateDataContract instances, singly or as a list, into Document entities. The
 * other turns Signature entities into SignatureCreateDataContract instances. Nested values such as
 * files, signatures, tags, owners, certificates and enum-like types are handed to other Transform
 * overloads on this adapter, CommonServiceAdapter or CertificatekbServiceAdapter. Each list
 * overload reuses the single-item method through a base-class helper, so all per-field rules live
 * in the single-item methods.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Services.Implementation.Certificatekb;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;

using Fenlalio.CommonLibrary.Services.Implementation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    
	/// <summary>
	/// The Documents Service Adapter
	/// </summary>
	public partial class DocumentsServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Builds a fresh Document from an update contract, or returns null when the contract is
		/// null. Fields that are nullable in the contract are copied only when set, so a missing
		/// value keeps whatever the Document constructor gave it instead of being overwritten with
		/// null.
		/// </summary>
		public static Document Transform(DocumentUpdateDataContract dc)
		{
            Document retVal = null;
			if (dc != null)
			{
                retVal = new Document();

				retVal.InternalUID = dc.InternalUID;
				// The check reads dc.Id before retVal.Id is assigned further down. A positive Id,
				// for example 42, leads to MarkOld. An Id of 0 or below leaves the entity as
				// constructed.
				if (dc.Id > 0)
					retVal.MarkOld();

						
						retVal.FileId = dc.FileId;
						
						
						retVal.Name = dc.Name;
						
						// From here on, each "if (x != null)" guard has the same effect: an absent
						// optional value in the contract does not clear the entity's default.
						if (dc.Description != null)
						retVal.Description = dc.Description;
						
						
						
						retVal.Type = dc.Type;
						
						
						
						
						retVal.KeyLocation = dc.KeyLocation;
						
						
						
						retVal.Size = dc.Size;
						
						
						
						retVal.IsSigned = dc.IsSigned;
						
						
						
						
						retVal.IsEncrypted = dc.IsEncrypted;
						
						
						
						retVal.IsExternallyEncrypted = dc.IsExternallyEncrypted;
						
						
						
						retVal.HadOpeningProblems = dc.HadOpeningProblems;
						
						
						
						retVal.IsCompressed = dc.IsCompressed;
						
						
						
						retVal.HasEmbeddedSignature = dc.HasEmbeddedSignature;
						
						
						
						retVal.HasSerializedContent = dc.HasSerializedContent;
						
						
						
						retVal.UploadedDateTime = dc.UploadedDateTime;
						
						
						
						
						// File and State are passed to their Transform overloads without a null
						// check, unlike the guarded fields around them.
						retVal.File = DocumentsServiceAdapter.Transform(dc.File);

						// The unqualified Transform calls resolve to this adapter's list overloads
						// for signatures and tags. Owners go through the common adapter instead.
						if (dc.Signatures != null)
						retVal.Signatures = Transform(dc.Signatures);
						
						
						if (dc.Tags != null)
						retVal.Tags = Transform(dc.Tags);
						
						
						if (dc.Owners != null)
						retVal.Owners = CommonServiceAdapter.Transform(dc.Owners);
						
						
						if (dc.PrivacyState != null)
						retVal.PrivacyState = DocumentsServiceAdapter.Transform(dc.PrivacyState);
						
						
						retVal.State = DocumentsServiceAdapter.Transform(dc.State);
						
						
						if (dc.IsConfidential != null)
						retVal.IsConfidential = dc.IsConfidential;
						
						
						
						if (dc.OrderNumber != null)
						retVal.OrderNumber = dc.OrderNumber;
						
						
						
						if (dc.SubmissionAlsoInPaper != null)
						retVal.SubmissionAlsoInPaper = dc.SubmissionAlsoInPaper;
						
						
						
						if (dc.AdditionalInformation != null)
						retVal.AdditionalInformation = dc.AdditionalInformation;
						
						
						
						if (dc.OpeningProblems != null)
						retVal.OpeningProblems = dc.OpeningProblems;
						
						
						
						if (dc.DivisionId != null)
						retVal.DivisionId = dc.DivisionId;
						
						// This is the only field with an explicit fallback. A null
						// RequestedConfidentiality becomes false rather than keeping the entity
						// default, so the entity always carries a definite value here.
						if (dc.RequestedConfidentiality == null)
						{
							retVal.RequestedConfidentiality = false;
						}
						else
						{
							retVal.RequestedConfidentiality = dc.RequestedConfidentiality;
						}
						
						if (dc.AcceptedConfidentiality != null)
						retVal.AcceptedConfidentiality = dc.AcceptedConfidentiality;
						
						
						
						
						if (dc.InboxEnvelopeId != null)
						retVal.InboxEnvelopeId = dc.InboxEnvelopeId;
						
						
						
						if (dc.AlternativeUploaded != null)
						retVal.AlternativeUploaded = dc.AlternativeUploaded;
						
						
						
						
						
						retVal.SaveToCompanyDocs = dc.SaveToCompanyDocs;
						
						
						
						
						
						if (dc.SupplierAddedDocument != null)
						retVal.SupplierAddedDocument = dc.SupplierAddedDocument;
						
						
						
						retVal.OriginalId = dc.OriginalId;
						
						retVal.OriginalFileId = dc.OriginalFileId;

						if (dc.DocClassificationUI != null)
						retVal.DocClassificationUI = dc.DocClassificationUI;
						
						
						if (dc.DocClassificationDesc != null)
						retVal.DocClassificationDesc = dc.DocClassificationDesc;
						
						
						// Id and UniqueIdentifier are copied unconditionally, so a contract with
						// Id 0 gives an entity with Id 0.
						retVal.Id = dc.Id;
						
						retVal.UniqueIdentifier = dc.UniqueIdentifier;
						
						
						
						
						
						if (dc.DocumentAsyncDocumentGeneratedId != null)
						retVal.DocumentAsyncDocumentGeneratedId = dc.DocumentAsyncDocumentGeneratedId;
						
						
						
						
						if (dc.MessageAttachmentsId != null)
						retVal.MessageAttachmentsId = dc.MessageAttachmentsId;

						
						if (dc.MessageSignedMessageId != null)
						retVal.MessageSignedMessageId = dc.MessageSignedMessageId;
						
						
						if (dc.FenlalioReceiptDocumentsId != null)
						retVal.FenlalioReceiptDocumentsId = dc.FenlalioReceiptDocumentsId;
						
						
						
						if (dc.EnvelopeDocumentsId != null)
						retVal.EnvelopeDocumentsId = dc.EnvelopeDocumentsId;

						if (dc.DocumentReceiverDocumentId != null)
						retVal.DocumentReceiverDocumentId = dc.DocumentReceiverDocumentId;
						
                        retVal.VersionNumber = dc.VersionNumber;

			}
			return retVal;
		} 

		/// <summary>
		/// Wraps the single-contract Transform for a whole list. The method group Transform binds
		/// to the DocumentUpdateDataContract overload because of the generic arguments given to the
		/// helper.
		/// </summary>
		public static EntityList<Document> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Document, DocumentUpdateDataContract>(
				dcs, Transform);
		}
        
        /// <summary>
        /// Create Attribute Groups from Entity
        /// </summary>
        /// <param name="ent">Source Entity</param>
        /// <returns>Converted Document SignatureCreateDataContract </returns>
        public static SignatureCreateDataContract TransformToCreateAttributeGroup(Signature ent)
		{
            // Produces a create contract from a Signature entity, or null for a null entity.
            // Guarded optional fields follow the same rule as in the document transform: null on
            // the entity leaves the contract default in place.
            SignatureCreateDataContract retVal = null;
			if (ent != null)
			{
				retVal = new SignatureCreateDataContract();
				retVal.InternalUID = ent.InternalUID;
				
				// Audit fields are copied by the shared SOA helper before the signature-specific
				// fields, which are assigned afterwards.
				SOAAdapter.SetAuditFieldsInDataContract(ent, retVal);
				
				
				retVal.Name = ent.Name;

				
				
				if (ent.FileId != null)
					retVal.FileId = ent.FileId;
				
				
				
				if (ent.Description != null)
					retVal.Description = ent.Description;

				
				
				if (ent.SignedOn != null)
					retVal.SignedOn = ent.SignedOn;
				
				
				
				if (ent.SignedBy != null)
					retVal.SignedBy = ent.SignedBy;

				
				
				
				// Hash, HasEmbeddedSignature, IsTimeStamp and Storage are copied without a null
				// guard, while the SHA-1 and SHA-2 hash fields below are guarded.
				retVal.Hash = ent.Hash;

				
				
				if (ent.HashSha1 != null)
					retVal.HashSha1 = ent.HashSha1;
				
				
				
				if (ent.HashSha2 != null)
					retVal.HashSha2 = ent.HashSha2;

				
				
				// SHA2Type, SignatureVersion and SignatureHashType are converted by their own
				// Transform overloads on this adapter rather than copied as-is, and only when
				// present.
				if (ent.SHA2Type != null)
					retVal.SHA2Type = DocumentsServiceAdapter.Transform(ent.SHA2Type);
				
				
				
				
				retVal.HasEmbeddedSignature = ent.HasEmbeddedSignature;

                
                
                
                retVal.IsTimeStamp = ent.IsTimeStamp;

                
                
				if (ent.IsFileValid != null)
					retVal.IsFileValid = ent.IsFileValid;
				
				
				
				if (ent.LastValidation != null)
					retVal.LastValidation = ent.LastValidation;

				
				
				if (ent.ValidationError != null)
					retVal.ValidationError = ent.ValidationError;
				
				
				
				
				retVal.Storage = ent.Storage;

				
				
				if (ent.OCSPAddress != null)
					retVal.OCSPAddress = ent.OCSPAddress;
				
				
				
				if (ent.OCSPRequest != null)
					retVal.OCSPRequest = ent.OCSPRequest;

				
				
				// The business certificate is converted by the certificate adapter, so its mapping
				// rules live there.
				if (ent.BusinessCertificate != null)
					retVal.BusinessCertificate = CertificatekbServiceAdapter.Transform(ent.BusinessCertificate);
				
				
				
				if (ent.CertificateIssuer != null)
					retVal.CertificateIssuer = ent.CertificateIssuer;
				
				
				
				if (ent.Validity != null)
					retVal.Validity = ent.Validity;
				
				
				
				if (ent.FormatedDate != null)
					retVal.FormatedDate = ent.FormatedDate;
				
				
				
				if (ent.ValidityWarning != null)
					retVal.ValidityWarning = ent.ValidityWarning;

				
				
				if (ent.OtherValidation != null)
					retVal.OtherValidation = ent.OtherValidation;
				
				
				
				if (ent.SignatureHash != null)
					retVal.SignatureHash = ent.SignatureHash;
				
				
				
				if (ent.SignatureVersion != null)
					retVal.SignatureVersion = DocumentsServiceAdapter.Transform(ent.SignatureVersion);
				
				
				
				if (ent.SignatureHashType != null)
					retVal.SignatureHashType = DocumentsServiceAdapter.Transform(ent.SignatureHashType);
				
				
				
				
				// Id and UniqueIdentifier are always copied, even for a new signature, so whatever
				// identity the entity holds travels in the create contract.
				retVal.Id = ent.Id;

				
				
				retVal.UniqueIdentifier = ent.UniqueIdentifier;

				
				
				
				
				// These two owning-record ids are copied only when set. This lets the contract
				// indicate whether the signature belongs to a document or to a receipt attachment.
				if (ent.DocumentSignaturesId != null)
					retVal.DocumentSignaturesId = ent.DocumentSignaturesId;
				
				
				
				if (ent.FenlalioReceiptAttachmentSignaturesId != null)
					retVal.FenlalioReceiptAttachmentSignaturesId = ent.FenlalioReceiptAttachmentSignaturesId;


			}
			return retVal;
		}


		/// <summary>
		/// List form of the signature conversion. It delegates each element to the single-entity
		/// TransformToCreateAttributeGroup through the base-class helper.
		/// </summary>
		public static CustomListDataContract<SignatureCreateDataContract> TransformToCreateAttributeGroup(CustomList<Signature> ents)
		{
			return TransformEntityListToDataContractList<SignatureCreateDataContract, Signature>(
				ents, TransformToCreateAttributeGroup);
		}
		
	}
}
