/*
 * Converts receiver document entities to their service data contracts and back, for signatures,
 * roles, documents and file records. Each single-object Transform returns null for null input and
 * otherwise builds a fresh target and copies fields across. The entity-to-contract direction fills
 * audit fields through SOAAdapter. The contract-to-entity direction copies VersionNumber and
 * chooses the entity's state from Id. List overloads hand the matching single-object Transform to
 * base-class helpers, and the document transforms call the file and signature transforms so nested
 * data moves with its document.
 */
namespace Fenlalio.Receiver.Services.Implementation.Documents {
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Entities.Documents;
    using Fenlalio.Receiver.Services.Contracts.Documents;
    
    
    public partial class DocumentsServiceAdapter : ServiceAdapterBase {
        
        /// <summary>
        /// Copies the signature's identity, file id and optional list id into a new contract, with
        /// audit fields set by SOAAdapter instead of being assigned here.
        /// </summary>
        public static DocumentSignatureDataContract Transform(DocumentSignature ent) {
            DocumentSignatureDataContract dc = null;
            if ((ent != null)) {
                dc = new DocumentSignatureDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.SignatureFileId = ent.SignatureFileId;
                dc.Id = ent.Id;
                // The nullable list id is assigned only when it has a value; otherwise the
                // contract keeps whatever the new instance was constructed with.
                if (ent.DocumentRoleSignatureListId.HasValue) {
                    dc.DocumentRoleSignatureListId = ent.DocumentRoleSignatureListId;
                }
            }
            return dc;
        }
        
        /// <summary>
        /// The method group Transform resolves to the DocumentSignature overload because the
        /// helper's converter type fixes the parameter, so every list overload in this class can
        /// pass the same name.
        /// </summary>
        public static CustomListDataContract<DocumentSignatureDataContract> Transform(CustomList<DocumentSignature> ents) {
            return TransformEntityListToDataContractList<DocumentSignatureDataContract, DocumentSignature>(ents, Transform);
        }
        
        public static DocumentSignature Transform(DocumentSignatureDataContract dc) {
            DocumentSignature ent = null;
            if ((dc != null)) {
                ent = new DocumentSignature();
                ent.InternalUID = dc.InternalUID;
                // The entity's state is chosen from Id alone: an Id of 42 calls MarkOld, while 0
                // or any negative Id leaves the entity as constructed.
                if ((dc.Id > 0)) {
                    ent.MarkOld();
                }
                ent.SignatureFileId = dc.SignatureFileId;
                ent.Id = dc.Id;
                if (dc.DocumentRoleSignatureListId.HasValue) {
                    ent.DocumentRoleSignatureListId = dc.DocumentRoleSignatureListId;
                }
                // VersionNumber flows from contract to entity here; the entity-to-contract method
                // above assigns no VersionNumber itself.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        public static EntityList<DocumentSignature> Transform(CustomListDataContract<DocumentSignatureDataContract> dcs) {
            return TransformDataContractListToEntityList<DocumentSignature, DocumentSignatureDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Every role field is copied unconditionally; unlike the other types there are no null or
        /// HasValue guards.
        /// </summary>
        public static DocumentRoleDataContract Transform(DocumentRole ent) {
            DocumentRoleDataContract dc = null;
            if ((ent != null)) {
                dc = new DocumentRoleDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.DocName = ent.DocName;
                dc.DocId = ent.DocId;
                dc.IsEncrypted = ent.IsEncrypted;
                dc.Role = ent.Role;
                dc.Id = ent.Id;
            }
            return dc;
        }
        
        /// <summary>
        /// Same list pattern as the signature overloads, with the DocumentRole single-item
        /// Transform chosen by the helper's type arguments.
        /// </summary>
        public static CustomListDataContract<DocumentRoleDataContract> Transform(CustomList<DocumentRole> ents) {
            return TransformEntityListToDataContractList<DocumentRoleDataContract, DocumentRole>(ents, Transform);
        }
        
        public static DocumentRole Transform(DocumentRoleDataContract dc) {
            DocumentRole ent = null;
            if ((dc != null)) {
                ent = new DocumentRole();
                ent.InternalUID = dc.InternalUID;
                // Same Id rule as the other contract-to-entity transforms: a positive Id marks the
                // role old before the remaining fields are copied.
                if ((dc.Id > 0)) {
                    ent.MarkOld();
                }
                ent.DocName = dc.DocName;
                ent.DocId = dc.DocId;
                ent.IsEncrypted = dc.IsEncrypted;
                ent.Role = dc.Role;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        public static EntityList<DocumentRole> Transform(CustomListDataContract<DocumentRoleDataContract> dcs) {
            return TransformDataContractListToEntityList<DocumentRole, DocumentRoleDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Builds the document contract, copying nested data through the FileReceiver and
        /// signature-list overloads so one call converts the whole document graph.
        /// </summary>
        public static FenlalioReceiverDocumentDataContract Transform(FenlalioReceiverDocument ent) {
            FenlalioReceiverDocumentDataContract dc = null;
            if ((ent != null)) {
                dc = new FenlalioReceiverDocumentDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.FileId = ent.FileId;
                dc.Name = ent.Name;
                // Optional strings are copied only when non-null, so a null entity value leaves
                // the contract's property as constructed instead of overwriting it.
                if ((ent.Description != null)) {
                    dc.Description = ent.Description;
                }
                dc.Type = ent.Type;
                dc.KeyLocation = ent.KeyLocation;
                dc.Size = ent.Size;
                dc.IsSigned = ent.IsSigned;
                dc.IsEncrypted = ent.IsEncrypted;
                dc.IsQuestionnaire = ent.IsQuestionnaire;
                dc.IsCompressed = ent.IsCompressed;
                dc.UploadedDateTime = ent.UploadedDateTime;
                if ((ent.Country != null)) {
                    dc.Country = ent.Country;
                }
                if ((ent.CompanyCode != null)) {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if ((ent.Username != null)) {
                    dc.Username = ent.Username;
                }
                // No guard is needed because the FileReceiver overload itself returns null for a
                // null file.
                dc.File = Transform(ent.File);
                // Signatures are converted only when present; with a null list the contract's
                // Signatures stays as constructed.
                if ((ent.Signatures != null)) {
                    dc.Signatures = Transform(ent.Signatures);
                }
                dc.Id = ent.Id;
            }
            return dc;
        }
        
        public static CustomListDataContract<FenlalioReceiverDocumentDataContract> Transform(CustomList<FenlalioReceiverDocument> ents) {
            return TransformEntityListToDataContractList<FenlalioReceiverDocumentDataContract, FenlalioReceiverDocument>(ents, Transform);
        }
        
        /// <summary>
        /// Mirror of the method above: rebuilds a document entity, including its file and signature
        /// list, from a contract.
        /// </summary>
        public static FenlalioReceiverDocument Transform(FenlalioReceiverDocumentDataContract dc) {
            FenlalioReceiverDocument ent = null;
            if ((dc != null)) {
                ent = new FenlalioReceiverDocument();
                ent.InternalUID = dc.InternalUID;
                if ((dc.Id > 0)) {
                    ent.MarkOld();
                }
                ent.FileId = dc.FileId;
                ent.Name = dc.Name;
                if ((dc.Description != null)) {
                    ent.Description = dc.Description;
                }
                ent.Type = dc.Type;
                ent.KeyLocation = dc.KeyLocation;
                ent.Size = dc.Size;
                ent.IsSigned = dc.IsSigned;
                ent.IsEncrypted = dc.IsEncrypted;
                ent.IsQuestionnaire = dc.IsQuestionnaire;
                ent.IsCompressed = dc.IsCompressed;
                ent.UploadedDateTime = dc.UploadedDateTime;
                if ((dc.Country != null)) {
                    ent.Country = dc.Country;
                }
                if ((dc.CompanyCode != null)) {
                    ent.CompanyCode = dc.CompanyCode;
                }
                if ((dc.Username != null)) {
                    ent.Username = dc.Username;
                }
                // A null contract file yields a null entity file through the FileReceiver
                // overload's own null check.
                ent.File = Transform(dc.File);
                if ((dc.Signatures != null)) {
                    // The signature contracts become an EntityList of DocumentSignature, each
                    // entity marked old or not by its own Id.
                    ent.Signatures = Transform(dc.Signatures);
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        public static EntityList<FenlalioReceiverDocument> Transform(CustomListDataContract<FenlalioReceiverDocumentDataContract> dcs) {
            return TransformDataContractListToEntityList<FenlalioReceiverDocument, FenlalioReceiverDocumentDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Converts a file record, where Name, Hash, Storage and Id are copied unconditionally and
        /// the other optional values only when present.
        /// </summary>
        public static FileReceiverDataContract Transform(FileReceiver ent) {
            FileReceiverDataContract dc = null;
            if ((ent != null)) {
                dc = new FileReceiverDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                if ((ent.FileId != null)) {
                    dc.FileId = ent.FileId;
                }
                if ((ent.Description != null)) {
                    dc.Description = ent.Description;
                }
                dc.Hash = ent.Hash;
                // HashSha1 and HashSha2 are guarded against null while Hash is not, so only the
                // two named hashes keep the contract's constructed value when the entity has none.
                if ((ent.HashSha1 != null)) {
                    dc.HashSha1 = ent.HashSha1;
                }
                if ((ent.HashSha2 != null)) {
                    dc.HashSha2 = ent.HashSha2;
                }
                // SHA2Type is nullable and goes through another Transform overload between the
                // entity and contract types, called only when a value exists.
                if (ent.SHA2Type.HasValue) {
                    dc.SHA2Type = Transform(ent.SHA2Type);
                }
                dc.Storage = ent.Storage;
                dc.Id = ent.Id;
            }
            return dc;
        }
        
        public static CustomListDataContract<FileReceiverDataContract> Transform(CustomList<FileReceiver> ents) {
            return TransformEntityListToDataContractList<FileReceiverDataContract, FileReceiver>(ents, Transform);
        }
        
        /// <summary>
        /// Rebuilds a file entity from its contract, with the same Id rule and the same conditional
        /// copying as the entity-to-contract direction.
        /// </summary>
        public static FileReceiver Transform(FileReceiverDataContract dc) {
            FileReceiver ent = null;
            if ((dc != null)) {
                ent = new FileReceiver();
                ent.InternalUID = dc.InternalUID;
                if ((dc.Id > 0)) {
                    ent.MarkOld();
                }
                ent.Name = dc.Name;
                if ((dc.FileId != null)) {
                    ent.FileId = dc.FileId;
                }
                if ((dc.Description != null)) {
                    ent.Description = dc.Description;
                }
                ent.Hash = dc.Hash;
                if ((dc.HashSha1 != null)) {
                    ent.HashSha1 = dc.HashSha1;
                }
                if ((dc.HashSha2 != null)) {
                    ent.HashSha2 = dc.HashSha2;
                }
                // Conversion back to the entity's SHA2Type runs only for a contract value that is
                // present; otherwise the entity's field is left unassigned.
                if (dc.SHA2Type.HasValue) {
                    ent.SHA2Type = Transform(dc.SHA2Type);
                }
                ent.Storage = dc.Storage;
                ent.Id = dc.Id;
                // The contract's VersionNumber is placed on the file entity, as in the other
                // contract-to-entity transforms.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
    }
}
