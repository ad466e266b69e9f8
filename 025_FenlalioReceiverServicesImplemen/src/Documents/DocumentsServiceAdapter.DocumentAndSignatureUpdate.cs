/*
 * Copies document and signature data between the entity classes and their update data contracts in
 * both directions, and builds a persist-document-list transaction input from a request message.
 * Each single-object converter returns null for null input; otherwise it creates a new target,
 * copies InternalUID, and then copies the fields one by one. Going from entity to contract also
 * copies the audit fields, while going from contract to entity marks the new entity old when its
 * Id is above zero. The list overloads pass the single-object converters to shared list helpers of
 * the base class, and nested values such as the file, signatures and business certificate are
 * converted with the overload that matches their type.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.Receiver.Entities.Documents;
using Fenlalio.Receiver.Entities.Documents.BusinessTransactions;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Documents
{
	/// <summary>
	/// Perform conversion operations between [DataContract] and [Entities] objects.
	/// </summary>
	public partial class DocumentsServiceAdapter: ServiceAdapterBase
	{	
		#region FenlalioReceiverDocument
		
		
        /// <summary>
        /// Converts a 'Entities.FenlalioReceiverDocument' to a 'FenlalioReceiverDocumentUpdateDataContract'
		/// Use TransformToUpdateAttributeGroup method for transforming an entity to an update data contract across different services.
		/// </summary>
        public static FenlalioReceiverDocumentUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverDocument ent)
		{
			// Stays null when the entity is null, so callers get null back rather than an empty
			// contract.
			FenlalioReceiverDocumentUpdateDataContract dc = null;
              
            if(ent != null)
            {
            	dc = new FenlalioReceiverDocumentUpdateDataContract();
            	// InternalUID is copied for every entity, whether or not it already has an Id.
            	dc.InternalUID = ent.InternalUID;
                // Audit fields are copied here and only in this direction; the reverse Transform
                // has no matching step.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.FileId = ent.FileId;
                dc.Name = ent.Name;
                
                // A null Description is skipped, so the new contract keeps whatever default its
                // constructor gives that member instead of being assigned null.
                if(ent.Description != null) 
                    dc.Description = ent.Description;
                    
                dc.Type = ent.Type;
                dc.KeyLocation = ent.KeyLocation;
                dc.Size = ent.Size;
                dc.IsSigned = ent.IsSigned;
                dc.IsEncrypted = ent.IsEncrypted;
                dc.IsQuestionnaire = ent.IsQuestionnaire;
                dc.IsCompressed = ent.IsCompressed;
                dc.UploadedDateTime = ent.UploadedDateTime;
                
                // Country, CompanyCode and Username follow the same rule: a null value is skipped
                // and the contract keeps its own default for that member.
                if(ent.Country != null) 
                    dc.Country = ent.Country;
                    
                if(ent.CompanyCode != null) 
                    dc.CompanyCode = ent.CompanyCode;
                    
                if(ent.Username != null) 
                    dc.Username = ent.Username;

                // File has no null check here, unlike Signatures below, so a null File is handed
                // to the Transform overload matching its type.
                dc.File = Transform(ent.File);
                // A null signature collection is skipped rather than converted, leaving the
                // contract's default for Signatures.
                if(ent.Signatures != null)
                    dc.Signatures = Transform(ent.Signatures);
                
                    
                // Id and VersionNumber are copied last, as plain values with no checks.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            
            return dc;
		}

        /// <summary>
        /// Converts a 'CustomList<FenlalioReceiverDocument>' to a 'CustomList<FenlalioReceiverDocumentUpdateDataContract>'
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverDocumentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverDocument> ents)
        {
            // Each entity in the list goes through the single-entity
            // TransformToUpdateAttributeGroup above, inside the base-class list helper.
            return TransformEntityListToDataContractList<FenlalioReceiverDocumentUpdateDataContract, FenlalioReceiverDocument>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Converts a 'FenlalioReceiverDocumentUpdateDataContract' to a 'Entities.FenlalioReceiverDocument'
        /// Use TransformToUpdateAttributeGroup method for transforming an entity to an update data contract across different services.
        /// </summary>
        public static FenlalioReceiverDocument Transform(FenlalioReceiverDocumentUpdateDataContract dc)
		{
			// Stays null when the contract is null, mirroring the entity-to-contract direction.
			FenlalioReceiverDocument ent = null;

            if(dc != null)
            {
                ent = new FenlalioReceiverDocument();
            	ent.InternalUID = dc.InternalUID;
                // An Id above zero marks the entity as already existing; for example Id 42 calls
                // MarkOld, while Id 0 leaves the entity in its newly constructed state.
                if(dc.Id > 0)
                    ent.MarkOld();
                    
                ent.FileId = dc.FileId;
                ent.Name = dc.Name;
                
                // Optional reference fields are copied only when non-null, so the new entity keeps
                // its own defaults for the ones that are missing.
                if(dc.Description != null)
                    ent.Description = dc.Description;
                    
                ent.Type = dc.Type;
                ent.KeyLocation = dc.KeyLocation;
                ent.Size = dc.Size;
                ent.IsSigned = dc.IsSigned;
                ent.IsEncrypted = dc.IsEncrypted;
                ent.IsQuestionnaire = dc.IsQuestionnaire;
                ent.IsCompressed = dc.IsCompressed;
                ent.UploadedDateTime = dc.UploadedDateTime;
                
                if(dc.Country != null)
                    ent.Country = dc.Country;
                    
                if(dc.CompanyCode != null)
                    ent.CompanyCode = dc.CompanyCode;
                    
                if(dc.Username != null)
                    ent.Username = dc.Username;

                // File is converted without a null check, while Signatures below are converted
                // only when present.
                ent.File = Transform(dc.File);
                
                if(dc.Signatures != null)
                    ent.Signatures = Transform(dc.Signatures);
                    
                // Id is assigned after MarkOld has run, and the MarkOld decision rests on dc.Id,
                // not on ent.Id.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
		}

        /// <summary>
        /// Converts a 'CustomList<FenlalioReceiverDocumentUpdateDataContract>' to a 'CustomList<FenlalioReceiverDocument>' 
        /// </summary>
        public static EntityList<FenlalioReceiverDocument> Transform(CustomListDataContract<FenlalioReceiverDocumentUpdateDataContract> dcs)
        {
            // Each contract in the list goes through the single-contract Transform above, so each
            // item with an Id above zero comes out marked old.
            return TransformDataContractListToEntityList<FenlalioReceiverDocument, FenlalioReceiverDocumentUpdateDataContract>(dcs, Transform);
        }
		#endregion    
		#region FenlalioReceiverSignature
		
		
        /// <summary>
        /// Converts a 'Entities.FenlalioReceiverSignature' to a 'FenlalioReceiverSignatureUpdateDataContract'
		/// Use TransformToUpdateAttributeGroup method for transforming an entity to an update data contract across different services.
		/// </summary>
        public static FenlalioReceiverSignatureUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverSignature ent)
		{
			// Signature conversion follows the same pattern as documents: null in gives null out,
			// and optional members are copied only when present.
			FenlalioReceiverSignatureUpdateDataContract dc = null;
              
            if(ent != null)
            {
            	dc = new FenlalioReceiverSignatureUpdateDataContract();
            	dc.InternalUID = ent.InternalUID;
                // Audit fields move from entity to contract only in this direction.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                
                // Unlike the document converter, FileId is optional here and is skipped when null.
                if(ent.FileId != null) 
                    dc.FileId = ent.FileId;
                    
                
                if(ent.Description != null) 
                    dc.Description = ent.Description;
                    
                
                if(ent.SignedBy != null) 
                    dc.SignedBy = ent.SignedBy;
                    
                // Hash and Storage are always copied, while the other hash fields and the OCSP
                // fields are copied only when non-null.
                dc.Hash = ent.Hash;
                
                if(ent.HashSha1 != null) 
                    dc.HashSha1 = ent.HashSha1;
                    
                
                if(ent.HashSha2 != null) 
                    dc.HashSha2 = ent.HashSha2;
                    
                // SHA2Type is converted only when it has a value, so an empty nullable never
                // reaches the Transform overload for its type.
                if(ent.SHA2Type.HasValue) 
                    dc.SHA2Type = Transform(ent.SHA2Type);
                    
                dc.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                dc.IsTimeStamp = ent.IsTimeStamp;
                
                // The nullable IsFileValid and LastValidation are copied only when they have a
                // value, leaving the contract's defaults otherwise.
                if(ent.IsFileValid.HasValue) 
                    dc.IsFileValid = ent.IsFileValid;
                    
                
                if(ent.LastValidation.HasValue) 
                    dc.LastValidation = ent.LastValidation;
                    
                
                if(ent.ValidationError != null) 
                    dc.ValidationError = ent.ValidationError;
                    
                dc.Storage = ent.Storage;
                
                if(ent.OCSPAddress != null) 
                    dc.OCSPAddress = ent.OCSPAddress;
                    
                
                if(ent.OCSPRequest != null) 
                    dc.OCSPRequest = ent.OCSPRequest;
                    
                
                
                // The business certificate is converted by the certificate service adapter, and
                // only when one is present.
                if(ent.BusinessCertificate != null) 
                    dc.BusinessCertificate = Fenlalio.Receiver.Services.Implementation.Certificatekb.CertificatekbServiceAdapter.Transform(ent.BusinessCertificate);
                    
                // Id and VersionNumber are copied last, with no checks.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            
            return dc;
		}

        /// <summary>
        /// Converts a 'CustomList<FenlalioReceiverSignature>' to a 'CustomList<FenlalioReceiverSignatureUpdateDataContract>'
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverSignature> ents)
        {
            // Each signature in the list goes through the single-signature
            // TransformToUpdateAttributeGroup above, inside the base-class list helper.
            return TransformEntityListToDataContractList<FenlalioReceiverSignatureUpdateDataContract, FenlalioReceiverSignature>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Converts a 'FenlalioReceiverSignatureUpdateDataContract' to a 'Entities.FenlalioReceiverSignature'
        /// Use TransformToUpdateAttributeGroup method for transforming an entity to an update data contract across different services.
        /// </summary>
        public static FenlalioReceiverSignature Transform(FenlalioReceiverSignatureUpdateDataContract dc)
		{
			FenlalioReceiverSignature ent = null;

            if(dc != null)
            {
                ent = new FenlalioReceiverSignature();
            	ent.InternalUID = dc.InternalUID;
                // As for documents, an Id above zero calls MarkOld, so for example a contract with
                // Id 7 yields a signature entity treated as existing.
                if(dc.Id > 0)
                    ent.MarkOld();
                    
                ent.Name = dc.Name;
                
                if(dc.FileId != null) 
                    ent.FileId = dc.FileId;
                    
                if(dc.Description != null) 
                    ent.Description = dc.Description;
                    
                if(dc.SignedBy != null) 
                    ent.SignedBy = dc.SignedBy;
                    
                ent.Hash = dc.Hash;
                
                if(dc.HashSha1 != null) 
                    ent.HashSha1 = dc.HashSha1;
                    
                if(dc.HashSha2 != null) 
                    ent.HashSha2 = dc.HashSha2;
                    
                // The SHA2Type value is converted back to the entity's form only when the contract
                // holds one.
                if(dc.SHA2Type.HasValue) 
                    ent.SHA2Type = Transform(dc.SHA2Type);
                    
                ent.HasEmbeddedSignature = dc.HasEmbeddedSignature;
                ent.IsTimeStamp = dc.IsTimeStamp;
                
                if(dc.IsFileValid.HasValue) 
                    ent.IsFileValid = dc.IsFileValid;
                    
                if(dc.LastValidation.HasValue) 
                    ent.LastValidation = dc.LastValidation;
                    
                if(dc.ValidationError != null) 
                    ent.ValidationError = dc.ValidationError;
                    
                ent.Storage = dc.Storage;
                
                if(dc.OCSPAddress != null) 
                    ent.OCSPAddress = dc.OCSPAddress;
                    
                if(dc.OCSPRequest != null) 
                    ent.OCSPRequest = dc.OCSPRequest;
                    
                
                
                // The certificate contract is turned back into an entity by the certificate
                // service adapter, only when present.
                if(dc.BusinessCertificate != null) 
                    ent.BusinessCertificate = Fenlalio.Receiver.Services.Implementation.Certificatekb.CertificatekbServiceAdapter.Transform(dc.BusinessCertificate);
                    
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
		}

        /// <summary>
        /// Converts a 'CustomList<FenlalioReceiverSignatureUpdateDataContract>' to a 'CustomList<FenlalioReceiverSignature>' 
        /// </summary>
        public static EntityList<FenlalioReceiverSignature> Transform(CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract> dcs)
        {
            // Each signature contract is converted by the single-contract Transform above, inside
            // the base-class list helper.
            return TransformDataContractListToEntityList<FenlalioReceiverSignature, FenlalioReceiverSignatureUpdateDataContract>(dcs, Transform);
        }
		#endregion
		#region PersistDocumentListBusinessTransactionInput

		/// <summary>
		/// PersistDocumentListBusinessTransactionInput TransformToEntity
		/// </summary>
		public static Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionInput Transform(PersistDocumentListRequestMessage dc)
		{
			// Remains null for a null request, so callers must handle a null transaction input.
			Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionInput();

				// Fill is called only after the null check, which it relies on because it
				// dereferences both arguments without checking them.
				Fill(btInput, dc);
			}

			return btInput;
		}

		/// <summary>
		/// PersistDocumentListBusinessTransactionInput Fill DC
		/// </summary>
		public static void Fill(Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionInput btInput, PersistDocumentListRequestMessage dc)
		{
			// The request's documents are converted by the Transform overload matching their type.
			btInput.DocumentsToCreate = Transform(dc.DocumentsToCreate);
		}

		#endregion	
	}
}
