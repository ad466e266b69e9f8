/*
 * Maps document-related entities to and from their service data contracts: signature update
 * contracts become entities, file extension references convert both ways, and business unit
 * entries convert both ways for creation and to a contract for update. Each single-item method
 * returns null for null input and otherwise builds a new object field by field. Entity-to-contract
 * methods also copy audit fields through SOAAdapter, which the reverse methods do not read back.
 * Each list overload passes its single-item method as the converter to a ServiceAdapterBase
 * helper, so the per-item rules hold for every element.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Implementation.Certificatekb;
    
    
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        
        /// <summary>
        /// Optional members are copied only when the contract holds a value, so absent ones keep
        /// whatever the new Signature starts with. Name, Hash, the two boolean flags, Storage, Id,
        /// UniqueIdentifier and VersionNumber are always copied, including nulls.
        /// </summary>
        public static Signature Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.Signature ent = null;
            if ((dc != null))
            {
                ent = new Fenlalio.CommonLibrary.Entities.Documents.Signature();
                ent.InternalUID = dc.InternalUID;
                // A positive Id calls MarkOld before any other field is set. For example, Id 42 is
                // marked, while Id 0 or a negative Id leaves the entity as constructed.
                if ((dc.Id > 0))
                {
                    ent.MarkOld();
                }
                ent.Name = dc.Name;
                if ((dc.FileId != null))
                {
                    ent.FileId = dc.FileId;
                }
                if ((dc.Description != null))
                {
                    ent.Description = dc.Description;
                }
                if (dc.SignedOn.HasValue)
                {
                    ent.SignedOn = dc.SignedOn;
                }
                if ((dc.SignedBy != null))
                {
                    ent.SignedBy = dc.SignedBy;
                }
                ent.Hash = dc.Hash;
                if ((dc.HashSha1 != null))
                {
                    ent.HashSha1 = dc.HashSha1;
                }
                if ((dc.HashSha2 != null))
                {
                    ent.HashSha2 = dc.HashSha2;
                }
                if (dc.SHA2Type.HasValue)
                {
                    // The nullable value goes to another Transform overload, picked by its type,
                    // and only when HasValue is true. A null SHA2Type therefore never reaches that
                    // overload.
                    ent.SHA2Type = Transform(dc.SHA2Type);
                }
                ent.HasEmbeddedSignature = dc.HasEmbeddedSignature;
                ent.IsTimeStamp = dc.IsTimeStamp;
                if (dc.IsFileValid.HasValue)
                {
                    ent.IsFileValid = dc.IsFileValid;
                }
                if (dc.LastValidation.HasValue)
                {
                    ent.LastValidation = dc.LastValidation;
                }
                if ((dc.ValidationError != null))
                {
                    ent.ValidationError = dc.ValidationError;
                }
                ent.Storage = dc.Storage;
                if ((dc.OCSPAddress != null))
                {
                    ent.OCSPAddress = dc.OCSPAddress;
                }
                if ((dc.OCSPRequest != null))
                {
                    ent.OCSPRequest = dc.OCSPRequest;
                }
                if ((dc.BusinessCertificate != null))
                {
                    // The nested certificate is converted by CertificatekbServiceAdapter instead
                    // of being assigned directly, because the contract and the entity use
                    // different types here.
                    ent.BusinessCertificate = CertificatekbServiceAdapter.Transform(dc.BusinessCertificate);
                }
                if ((dc.CertificateIssuer != null))
                {
                    ent.CertificateIssuer = dc.CertificateIssuer;
                }
                if ((dc.Validity != null))
                {
                    ent.Validity = dc.Validity;
                }
                if ((dc.FormatedDate != null))
                {
                    ent.FormatedDate = dc.FormatedDate;
                }
                if (dc.ValidityWarning.HasValue)
                {
                    ent.ValidityWarning = dc.ValidityWarning;
                }
                if (dc.OtherValidation.HasValue)
                {
                    ent.OtherValidation = dc.OtherValidation;
                }
                if ((dc.SignatureHash != null))
                {
                    ent.SignatureHash = dc.SignatureHash;
                }
                if (dc.SignatureVersion.HasValue)
                {
                    // SignatureVersion and SignatureHashType go through separate Transform
                    // overloads, picked by their types, and each only when it has a value.
                    ent.SignatureVersion = Transform(dc.SignatureVersion);
                }
                if (dc.SignatureHashType.HasValue)
                {
                    ent.SignatureHashType = Transform(dc.SignatureHashType);
                }
                // Id is copied after the MarkOld check, which already read dc.Id. Reordering these
                // lines does not change which entities get marked.
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                // The two parent keys are checked independently, so a contract may carry one, both
                // or neither.
                if (dc.DocumentSignaturesId.HasValue)
                {
                    ent.DocumentSignaturesId = dc.DocumentSignaturesId;
                }
                if (dc.FenlalioReceiptAttachmentSignaturesId.HasValue)
                {
                    ent.FenlalioReceiptAttachmentSignaturesId = dc.FenlalioReceiptAttachmentSignaturesId;
                }
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        /// <summary>
        /// The method group Transform resolves to the SignatureUpdateDataContract overload through
        /// the helper's generic arguments. The helper applies that overload to each element.
        /// </summary>
        public static EntityList<Signature> Transform(CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureUpdateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<Signature, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureUpdateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Produces the reference view of a FileExtension with InternalUID, audit fields, Code,
        /// Name and Extension. A null entity gives a null contract.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract TransformToReferencedFileExtensionByCodeAttrGroupAttributeGroup(FileExtension ent)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract dc = null;
            if ((ent != null))
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled by SOAAdapter from the entity, after InternalUID and
                // before the entity's own values.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Code is copied only when non-null, so a null entity Code leaves the contract's
                // default. Name and Extension are copied even when null.
                if ((ent.Code != null))
                {
                    dc.Code = ent.Code;
                }
                dc.Name = ent.Name;
                dc.Extension = ent.Extension;
            }
            return dc;
        }
        
        /// <summary>
        /// Converts each FileExtension with the single-item overload above. Only the reference
        /// group fields reach the contract.
        /// </summary>
        public static CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract> TransformToReferencedFileExtensionByCodeAttrGroupAttributeGroup(CustomList<FileExtension> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract, FileExtension>(ents, TransformToReferencedFileExtensionByCodeAttrGroupAttributeGroup);
        }
        
        /// <summary>
        /// Unlike the Signature and BusinessUnitEntry converters, this one neither calls MarkOld
        /// nor sets an Id, because the reference contract carries no Id. The result holds only
        /// InternalUID, Code, Name and Extension.
        /// </summary>
        public static FileExtension Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.FileExtension ent = null;
            if ((dc != null))
            {
                ent = new Fenlalio.CommonLibrary.Entities.Documents.FileExtension();
                ent.InternalUID = dc.InternalUID;
                if ((dc.Code != null))
                {
                    ent.Code = dc.Code;
                }
                ent.Name = dc.Name;
                ent.Extension = dc.Extension;
            }
            return ent;
        }
        
        /// <summary>
        /// Each element goes through the FileExtension Transform above.
        /// </summary>
        public static EntityList<FileExtension> Transform(CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<FileExtension, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionReferencedFileExtensionByCodeAttrGroupDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Builds the create contract: InternalUID, audit fields, the optional Identifier and text
        /// fields, and Id. VersionNumber is not copied here, which is the only difference from
        /// TransformToUpdateAttributeGroup.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract TransformToCreateAttributeGroup(BusinessUnitEntry ent)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract dc = null;
            if ((ent != null))
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Identifier is nullable and copied only when HasValue. The string members below
                // are copied only when non-null.
                if (ent.Identifier.HasValue)
                {
                    dc.Identifier = ent.Identifier;
                }
                if ((ent.UniqueIdentifier != null))
                {
                    dc.UniqueIdentifier = ent.UniqueIdentifier;
                }
                if ((ent.Name != null))
                {
                    dc.Name = ent.Name;
                }
                if ((ent.Description != null))
                {
                    dc.Description = ent.Description;
                }
                // Id is copied unconditionally, so an entity with Id 0 produces a contract with Id
                // 0.
                dc.Id = ent.Id;
            }
            return dc;
        }
        
        /// <summary>
        /// Converts each BusinessUnitEntry with the create overload above.
        /// </summary>
        public static CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessUnitEntry> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract, BusinessUnitEntry>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Reverses TransformToCreateAttributeGroup except for audit fields, which stay unread. A
        /// round trip keeps Identifier, UniqueIdentifier, Name, Description and Id.
        /// </summary>
        public static BusinessUnitEntry Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry ent = null;
            if ((dc != null))
            {
                ent = new Fenlalio.CommonLibrary.Entities.Documents.BusinessUnitEntry();
                ent.InternalUID = dc.InternalUID;
                // The same positive-Id rule as for Signature applies. A create contract carrying
                // Id 7 yields a MarkOld entity, while Id 0 does not.
                if ((dc.Id > 0))
                {
                    ent.MarkOld();
                }
                if (dc.Identifier.HasValue)
                {
                    ent.Identifier = dc.Identifier;
                }
                if ((dc.UniqueIdentifier != null))
                {
                    ent.UniqueIdentifier = dc.UniqueIdentifier;
                }
                if ((dc.Name != null))
                {
                    ent.Name = dc.Name;
                }
                if ((dc.Description != null))
                {
                    ent.Description = dc.Description;
                }
                ent.Id = dc.Id;
            }
            return ent;
        }
        
        /// <summary>
        /// Each element goes through the BusinessUnitEntry Transform above, including its MarkOld
        /// decision.
        /// </summary>
        public static EntityList<BusinessUnitEntry> Transform(CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<BusinessUnitEntry, global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryCreateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Matches TransformToCreateAttributeGroup field for field and also copies VersionNumber
        /// into the update contract.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryUpdateDataContract TransformToUpdateAttributeGroup(BusinessUnitEntry ent)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryUpdateDataContract dc = null;
            if ((ent != null))
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Identifier.HasValue)
                {
                    dc.Identifier = ent.Identifier;
                }
                if ((ent.UniqueIdentifier != null))
                {
                    dc.UniqueIdentifier = ent.UniqueIdentifier;
                }
                if ((ent.Name != null))
                {
                    dc.Name = ent.Name;
                }
                if ((ent.Description != null))
                {
                    dc.Description = ent.Description;
                }
                dc.Id = ent.Id;
                // VersionNumber is copied unconditionally, together with Id. The update contract
                // therefore always carries the entity's current version.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Converts each BusinessUnitEntry with the update overload above, so every element carries
        /// its VersionNumber.
        /// </summary>
        public static CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessUnitEntry> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<global::Fenlalio.CommonLibrary.Services.Contracts.Documents.BusinessUnitEntryUpdateDataContract, BusinessUnitEntry>(ents, TransformToUpdateAttributeGroup);
        }
    }
}
