/*
 * Converts signature and file-extension records between the entity form and the data contract
 * form, in both directions. Each single-object Transform returns null for null input and otherwise
 * builds a new object field by field. Nested values are handed to other converters: SHA2Type,
 * SignatureVersion and SignatureHashType go to further Transform overloads, and
 * BusinessCertificate goes to CertificatekbServiceAdapter. Each list overload passes the matching
 * single-object Transform to a ServiceAdapterBase helper, so lists and items are always converted
 * the same way. Conversions to contracts copy audit fields through SOAAdapter, while conversions
 * to entities call MarkOld for stored records and copy VersionNumber.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.Services.Implementation.Certificatekb;

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a contract from a signature entity, or returns null when ent is null. Reference
        /// and nullable fields are guarded by null or HasValue checks, so a field that is unset on
        /// the entity leaves the contract's own value for that field. Name, Hash, Storage, both
        /// flags, Id and UniqueIdentifier are copied without a check.
        /// </summary>
        public static SignatureDataContract Transform(Signature ent)
        {
            SignatureDataContract dc = null;
            if (ent != null)
            {
                dc = new SignatureDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the shared SOAAdapter helper instead of being listed
                // one by one here.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                if (ent.FileId != null)
                    dc.FileId = ent.FileId;
                if (ent.Description != null)
                    dc.Description = ent.Description;
                if (ent.SignedOn.HasValue)
                    dc.SignedOn = ent.SignedOn;
                if (ent.SignedBy != null)
                    dc.SignedBy = ent.SignedBy;
                dc.Hash = ent.Hash;
                if (ent.HashSha1 != null)
                    dc.HashSha1 = ent.HashSha1;
                if (ent.HashSha2 != null)
                    dc.HashSha2 = ent.HashSha2;
                if (ent.SHA2Type.HasValue)
                    dc.SHA2Type = Transform(ent.SHA2Type);
                dc.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                dc.IsTimeStamp = ent.IsTimeStamp;
                if (ent.IsFileValid.HasValue)
                    dc.IsFileValid = ent.IsFileValid;
                if (ent.LastValidation.HasValue)
                    dc.LastValidation = ent.LastValidation;
                if (ent.ValidationError != null)
                    dc.ValidationError = ent.ValidationError;
                dc.Storage = ent.Storage;
                if (ent.OCSPAddress != null)
                    dc.OCSPAddress = ent.OCSPAddress;
                if (ent.OCSPRequest != null)
                    dc.OCSPRequest = ent.OCSPRequest;
                if (ent.BusinessCertificate != null)
                    dc.BusinessCertificate = CertificatekbServiceAdapter.Transform(ent.BusinessCertificate);
                if (ent.CertificateIssuer != null)
                    dc.CertificateIssuer = ent.CertificateIssuer;
                if (ent.Validity != null)
                    dc.Validity = ent.Validity;
                if (ent.FormatedDate != null)
                    dc.FormatedDate = ent.FormatedDate;
                if (ent.ValidityWarning.HasValue)
                    dc.ValidityWarning = ent.ValidityWarning;
                if (ent.OtherValidation.HasValue)
                    dc.OtherValidation = ent.OtherValidation;
                if (ent.SignatureHash != null)
                    dc.SignatureHash = ent.SignatureHash;
                if (ent.SignatureVersion.HasValue)
                    dc.SignatureVersion = Transform(ent.SignatureVersion);
                if (ent.SignatureHashType.HasValue)
                    dc.SignatureHashType = Transform(ent.SignatureHashType);
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                if (ent.DocumentSignaturesId.HasValue)
                    dc.DocumentSignaturesId = ent.DocumentSignaturesId;
                if (ent.FenlalioReceiptAttachmentSignaturesId.HasValue)
                    dc.FenlalioReceiptAttachmentSignaturesId = ent.FenlalioReceiptAttachmentSignaturesId;
            }
            return dc;
        }

        public static CustomListDataContract<SignatureDataContract> Transform(CustomList<Signature> ents)
        {
            // The helper receives this class's Transform as its item converter, and the compiler
            // picks the Signature-to-contract overload by matching the delegate signature.
            return ServiceAdapterBase.TransformEntityListToDataContractList<SignatureDataContract, Signature>(ents, Transform);
        }

        /// <summary>
        /// Builds a signature entity from a contract, or returns null when dc is null, using the
        /// same optional-field guards as the forward direction.
        /// </summary>
        public static Signature Transform(SignatureDataContract dc)
        {
            Signature ent = null;
            if (dc != null)
            {
                ent = new Signature();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks a record that already has an identity, and MarkOld flags the
                // new entity accordingly. For example, Id 7 triggers MarkOld, while Id 0 or a
                // negative Id skips the call. The check reads dc.Id, so it does not depend on
                // ent.Id, which is assigned further down.
                if (dc.Id > 0)
                    ent.MarkOld();
                ent.Name = dc.Name;
                if (dc.FileId != null)
                    ent.FileId = dc.FileId;
                if (dc.Description != null)
                    ent.Description = dc.Description;
                if (dc.SignedOn.HasValue)
                    ent.SignedOn = dc.SignedOn;
                if (dc.SignedBy != null)
                    ent.SignedBy = dc.SignedBy;
                ent.Hash = dc.Hash;
                if (dc.HashSha1 != null)
                    ent.HashSha1 = dc.HashSha1;
                if (dc.HashSha2 != null)
                    ent.HashSha2 = dc.HashSha2;
                if (dc.SHA2Type.HasValue)
                    ent.SHA2Type = Transform(dc.SHA2Type);
                ent.HasEmbeddedSignature = dc.HasEmbeddedSignature;
                ent.IsTimeStamp = dc.IsTimeStamp;
                if (dc.IsFileValid.HasValue)
                    ent.IsFileValid = dc.IsFileValid;
                if (dc.LastValidation.HasValue)
                    ent.LastValidation = dc.LastValidation;
                if (dc.ValidationError != null)
                    ent.ValidationError = dc.ValidationError;
                ent.Storage = dc.Storage;
                if (dc.OCSPAddress != null)
                    ent.OCSPAddress = dc.OCSPAddress;
                if (dc.OCSPRequest != null)
                    ent.OCSPRequest = dc.OCSPRequest;
                if (dc.BusinessCertificate != null)
                    ent.BusinessCertificate = CertificatekbServiceAdapter.Transform(dc.BusinessCertificate);
                if (dc.CertificateIssuer != null)
                    ent.CertificateIssuer = dc.CertificateIssuer;
                if (dc.Validity != null)
                    ent.Validity = dc.Validity;
                if (dc.FormatedDate != null)
                    ent.FormatedDate = dc.FormatedDate;
                if (dc.ValidityWarning.HasValue)
                    ent.ValidityWarning = dc.ValidityWarning;
                if (dc.OtherValidation.HasValue)
                    ent.OtherValidation = dc.OtherValidation;
                if (dc.SignatureHash != null)
                    ent.SignatureHash = dc.SignatureHash;
                if (dc.SignatureVersion.HasValue)
                    ent.SignatureVersion = Transform(dc.SignatureVersion);
                if (dc.SignatureHashType.HasValue)
                    ent.SignatureHashType = Transform(dc.SignatureHashType);
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                if (dc.DocumentSignaturesId.HasValue)
                    ent.DocumentSignaturesId = dc.DocumentSignaturesId;
                if (dc.FenlalioReceiptAttachmentSignaturesId.HasValue)
                    ent.FenlalioReceiptAttachmentSignaturesId = dc.FenlalioReceiptAttachmentSignaturesId;
                // VersionNumber is copied only in this direction and is set after every other
                // field.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature> Transform(CustomListDataContract<SignatureDataContract> dcs)
        {
            // Returns an EntityList built by applying the contract-to-entity Transform to each
            // item in dcs.
            return ServiceAdapterBase.TransformDataContractListToEntityList<Signature, SignatureDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Converts a file extension entity to a contract, or returns null for null input. Only
        /// Icon and Code are optional; Name, Extension, Restricted and Id are always copied.
        /// </summary>
        public static FileExtensionDataContract Transform(FileExtension ent)
        {
            FileExtensionDataContract dc = null;
            if (ent != null)
            {
                dc = new FileExtensionDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields come through the same SOAAdapter helper that the signature
                // conversion uses.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.Extension = ent.Extension;
                if (ent.Icon != null)
                    dc.Icon = ent.Icon;
                dc.Restricted = ent.Restricted;
                dc.Id = ent.Id;
                if (ent.Code != null)
                    dc.Code = ent.Code;
            }
            return dc;
        }

        public static CustomListDataContract<FileExtensionDataContract> Transform(CustomList<FileExtension> ents)
        {
            // Delegates to the list helper, which uses the file-extension overload of Transform
            // for each item.
            return ServiceAdapterBase.TransformEntityListToDataContractList<FileExtensionDataContract, FileExtension>(ents, Transform);
        }

        /// <summary>
        /// Converts a file extension contract back to an entity, or returns null when dc is null.
        /// </summary>
        public static FileExtension Transform(FileExtensionDataContract dc)
        {
            FileExtension ent = null;
            if (dc != null)
            {
                ent = new FileExtension();
                ent.InternalUID = dc.InternalUID;
                // Applies the same rule as for signatures: only a contract whose Id is above zero
                // causes MarkOld to be called.
                if (dc.Id > 0)
                    ent.MarkOld();
                ent.Name = dc.Name;
                ent.Extension = dc.Extension;
                if (dc.Icon != null)
                    ent.Icon = dc.Icon;
                ent.Restricted = dc.Restricted;
                ent.Id = dc.Id;
                if (dc.Code != null)
                    ent.Code = dc.Code;
                // VersionNumber is carried from the contract to the entity only in this direction.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<Fenlalio.CommonLibrary.Entities.Documents.FileExtension> Transform(CustomListDataContract<FileExtensionDataContract> dcs)
        {
            // Applies the contract-to-entity overload to each item and collects the results in an
            // EntityList.
            return ServiceAdapterBase.TransformDataContractListToEntityList<FileExtension, FileExtensionDataContract>(dcs, Transform);
        }
    }
}
