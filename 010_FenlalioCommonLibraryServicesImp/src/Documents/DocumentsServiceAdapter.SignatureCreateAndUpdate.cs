/*
 * Converts signature data between the service contracts and the entity model in both directions: a
 * create contract becomes a Signature entity, and a Signature entity becomes an update contract.
 * Each direction has a single-item method and a list method, and the list method passes the
 * single-item method to a shared base-class helper. Nested values (SHA2Type, SignatureVersion,
 * SignatureHashType) go through other Transform overloads of this partial class, and the business
 * certificate goes through CertificatekbServiceAdapter. Most reference members are copied only
 * when they are not null, so an unset member keeps whatever value the new target object starts
 * with.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using EntityModel = Fenlalio.CommonLibrary.Entities;
using ServiceModel = Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Implementation.Certificatekb;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Contains basic implementation for converting from entities to datacontracts and from datacontracts to entities for each of the defined entities.
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {

    #region Signature
        /// <summary>
        /// Data Contract to Entity: Signature
        /// </summary> 
        public static Signature Transform(SignatureCreateDataContract dc)
        {
            // A null contract gives a null entity instead of an exception, so callers must check
            // the result.
            Signature result = null;
            if (dc != null)
            { 
                result = new Signature();
                result.InternalUID = dc.InternalUID; 
                // The check reads dc.Id, not result.Id, because Id is only copied further down.
                // For example, Id 7 calls MarkOld, while Id 0 or a negative Id leaves the entity
                // in the state new Signature() gives it.
                if (dc.Id > 0)
                {
                    result.MarkOld();
                } 
                // Name is copied even when null, unlike the guarded members below.
                result.Name = dc.Name; 
                // Skipping a null source leaves the entity's default in place rather than
                // overwriting it with null.
                if (dc.FileId != null )
                {
                    result.FileId = dc.FileId; 
                } 
                if (dc.Description != null )
                {
                    result.Description = dc.Description; 
                } 
                if (dc.SignedOn != null)
                {
                    result.SignedOn = dc.SignedOn; 
                } 
                if (dc.SignedBy != null )
                {
                    result.SignedBy = dc.SignedBy; 
                } 
                // Hash, HasEmbeddedSignature, IsTimeStamp and Storage are copied with no null
                // check, so whatever the contract holds, null included, reaches the entity.
                result.Hash = dc.Hash; 
                if (dc.HashSha1 != null )
                {
                    result.HashSha1 = dc.HashSha1; 
                } 
                if (dc.HashSha2 != null )
                {
                    result.HashSha2 = dc.HashSha2; 
                } 
                if (dc.SHA2Type != null)
                {
                   // Overload resolution picks the Transform in this partial class that accepts
                   // the contract's SHA2Type, so the nested value is converted instead of assigned
                   // directly.
                   result.SHA2Type = Transform(dc.SHA2Type); 
                } 
                result.HasEmbeddedSignature = dc.HasEmbeddedSignature; 
                result.IsTimeStamp = dc.IsTimeStamp; 
                if (dc.IsFileValid != null)
                {
                    result.IsFileValid = dc.IsFileValid; 
                } 
                if (dc.LastValidation != null)
                {
                    result.LastValidation = dc.LastValidation; 
                } 
                if (dc.ValidationError != null )
                {
                    result.ValidationError = dc.ValidationError; 
                } 
                result.Storage = dc.Storage; 
                if (dc.OCSPAddress != null )
                {
                    result.OCSPAddress = dc.OCSPAddress; 
                } 
                if (dc.OCSPRequest != null )
                {
                    result.OCSPRequest = dc.OCSPRequest; 
                } 
                if (dc.BusinessCertificate != null)
                {
                   // The certificate is converted by the Certificatekb adapter rather than
                   // assigned, because the entity and the contract use different certificate
                   // types.
                   result.BusinessCertificate = CertificatekbServiceAdapter.Transform(dc.BusinessCertificate); 
                } 
                if (dc.CertificateIssuer != null )
                {
                    result.CertificateIssuer = dc.CertificateIssuer; 
                } 
                if (dc.Validity != null )
                {
                    result.Validity = dc.Validity; 
                } 
                if (dc.FormatedDate != null )
                {
                    result.FormatedDate = dc.FormatedDate; 
                } 
                if (dc.ValidityWarning != null)

                {
                    result.ValidityWarning = dc.ValidityWarning; 
                } 
                if (dc.OtherValidation != null)

                {
                    result.OtherValidation = dc.OtherValidation; 
                } 
                if (dc.SignatureHash != null )
                {
                    result.SignatureHash = dc.SignatureHash; 
                } 
                if (dc.SignatureVersion != null)
                {
                   result.SignatureVersion = Transform(dc.SignatureVersion); 
                } 
                if (dc.SignatureHashType != null)
                {
                   result.SignatureHashType = Transform(dc.SignatureHashType); 
                } 
                // Id and UniqueIdentifier are set only after the MarkOld decision above has been
                // made from dc.Id.
                result.Id = dc.Id;                 result.UniqueIdentifier = dc.UniqueIdentifier; 
                // A signature may carry a DocumentSignaturesId, a
                // FenlalioReceiptAttachmentSignaturesId, or both. Each one is copied only when
                // set.
                if (dc.DocumentSignaturesId != null)
                {
                    result.DocumentSignaturesId = dc.DocumentSignaturesId; 
                } 
                if (dc.FenlalioReceiptAttachmentSignaturesId != null)
                {
                    result.FenlalioReceiptAttachmentSignaturesId = dc.FenlalioReceiptAttachmentSignaturesId; 
                } 
            }
            return result;
        }

        /// <summary>
        /// Converts a list of create contracts into an EntityList of Signature entities.
        /// </summary>
        public static EntityList<Signature> Transform(CustomListDataContract<SignatureCreateDataContract> dcs)
        {
            // The method group Transform binds to the SignatureCreateDataContract overload through
            // the helper's delegate type. What the helper does with a null or empty list depends
            // on the base class.
            return TransformDataContractListToEntityList<Signature, SignatureCreateDataContract>(dcs, Transform);
        }
    #endregion
    #region Update Signature
        /// <summary>
        /// Entity to DataContract: Signature
        /// </summary>
        public static SignatureUpdateDataContract TransformToUpdateAttributeGroup(Signature ent)
        {
            // A null entity gives a null update contract.
            SignatureUpdateDataContract result = null;
            if (ent != null)
            {
                result = new SignatureUpdateDataContract();
                result.InternalUID = ent.InternalUID;

                // The audit fields are copied by the shared SOAAdapter helper before the
                // signature's own members, so the values assigned below are not replaced by that
                // call.
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);

                // Name is copied even when null, as in the create direction.
                result.Name = ent.Name; 
                // The null guards mirror the create direction, so an unset entity member leaves
                // the contract member at its default.
                if (ent.FileId != null)
                {
                    result.FileId = ent.FileId; 
                } 
                if (ent.Description != null)
                {
                    result.Description = ent.Description; 
                } 
                if (ent.SignedOn != null)
                {
                    result.SignedOn = ent.SignedOn; 
                } 
                if (ent.SignedBy != null)
                {
                    result.SignedBy = ent.SignedBy; 
                } 
                // Hash, HasEmbeddedSignature, IsTimeStamp and Storage are copied without a null
                // check here too.
                result.Hash = ent.Hash; 
                if (ent.HashSha1 != null)
                {
                    result.HashSha1 = ent.HashSha1; 
                } 
                if (ent.HashSha2 != null)
                {
                    result.HashSha2 = ent.HashSha2; 
                } 
                if (ent.SHA2Type != null)
                {
                   // This Transform is the overload that goes from entity to contract, the reverse
                   // of the one used in the create method.
                   result.SHA2Type = Transform(ent.SHA2Type); 
                } 
                result.HasEmbeddedSignature = ent.HasEmbeddedSignature; 
                result.IsTimeStamp = ent.IsTimeStamp; 
                if (ent.IsFileValid != null)
                {
                    result.IsFileValid = ent.IsFileValid; 
                } 
                if (ent.LastValidation != null)
                {
                    result.LastValidation = ent.LastValidation; 
                } 
                if (ent.ValidationError != null)
                {
                    result.ValidationError = ent.ValidationError; 
                } 
                result.Storage = ent.Storage; 
                if (ent.OCSPAddress != null)
                {
                    result.OCSPAddress = ent.OCSPAddress; 
                } 
                if (ent.OCSPRequest != null)
                {
                    result.OCSPRequest = ent.OCSPRequest; 
                } 
                if (ent.BusinessCertificate != null)
                {
                   // The certificate is converted by the Certificatekb adapter, here from the
                   // entity type to the contract type.
                   result.BusinessCertificate = CertificatekbServiceAdapter.Transform(ent.BusinessCertificate); 
                } 
                if (ent.CertificateIssuer != null)
                {
                    result.CertificateIssuer = ent.CertificateIssuer; 
                } 
                if (ent.Validity != null)
                {
                    result.Validity = ent.Validity; 
                } 
                if (ent.FormatedDate != null)
                {
                    result.FormatedDate = ent.FormatedDate; 
                } 
                if (ent.ValidityWarning != null)

                {
                    result.ValidityWarning = ent.ValidityWarning; 
                } 
                if (ent.OtherValidation != null)

                {
                    result.OtherValidation = ent.OtherValidation; 
                } 
                if (ent.SignatureHash != null)
                {
                    result.SignatureHash = ent.SignatureHash; 
                } 
                if (ent.SignatureVersion != null)
                {
                   result.SignatureVersion = Transform(ent.SignatureVersion); 
                } 
                if (ent.SignatureHashType != null)
                {
                   result.SignatureHashType = Transform(ent.SignatureHashType); 
                } 
                // Id is copied as it stands. Unlike the create direction, no branch depends on its
                // value.
                result.Id = ent.Id;                 result.UniqueIdentifier = ent.UniqueIdentifier; 
                // Each of the two parent ids is copied only when the entity has it set.
                if (ent.DocumentSignaturesId != null)
                {
                    result.DocumentSignaturesId = ent.DocumentSignaturesId; 
                } 
                if (ent.FenlalioReceiptAttachmentSignaturesId != null)
                {
                    result.FenlalioReceiptAttachmentSignaturesId = ent.FenlalioReceiptAttachmentSignaturesId; 
                }           
                // VersionNumber is written only in this direction. The create conversion above
                // neither reads nor sets it.
                result.VersionNumber = ent.VersionNumber; 
            }
            return result;
        }

        /// <summary>
        /// Converts a list of Signature entities into a list of update contracts.
        /// </summary>
        public static CustomListDataContract<SignatureUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Signature> ents)
        {
            // The single-item method is passed as a delegate, so each element follows the null
            // handling and guarded copies described above.
            return TransformEntityListToDataContractList<SignatureUpdateDataContract, Signature>(ents, TransformToUpdateAttributeGroup);
        }
    #endregion
    }
}
