/*
 * Copies a signature update data contract into a SignatureModel and returns that model, creating
 * one when none is passed. For every property wrapper it writes, it sets OriginalValue equal to
 * the new Value, so the copied fields do not read as edited. Some fields are overwritten
 * unconditionally, even with null or a default. Others are copied only when the contract carries a
 * non-null value, so an existing model keeps its earlier values for those fields. The nested
 * business certificate is handed to CertificatekbModelsAdapter.Transform, and the result replaces
 * the model's certificate.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;

    /// <summary>
    /// Adapter class used to transform between data contracts and models.
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {

        /// <summary> 
        /// Method for transforming Signature data contract into model.
        /// </summary>
        /// <returns> Transformed model. </returns>
        /// <param name="model"> Original model. </param>
        /// <param name="dc"> Data contract for transformation. </param>
        public static SignatureModel Transform(SignatureModel model, SignatureUpdateDataContract dc)
        {
            // With a null contract nothing is copied, and the caller gets back the model argument
            // as it was, which is null if both arguments were null.
            if (dc != null)
            {
                // A null model is replaced with a new instance, so the same call can build a fresh
                // model or refresh an existing one.
                if (model == null) { model = new SignatureModel(); }
                // InternalUID is assigned directly with no Value/OriginalValue pair, unlike the
                // other fields copied here.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Matching OriginalValue to the value just written makes the field appear
                // unchanged immediately after loading from the contract.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Null-guarded fields keep their previous content on an existing model. For
                // example, a model whose Description is "x", refreshed from a contract whose
                // Description is null, still holds "x" in both Value and OriginalValue.
                if (dc.FileId != null)
                {
                    model.FileId.Value = dc.FileId;
                    model.FileId.OriginalValue = model.FileId.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // HasValue guards do the same for nullable value types: an empty SignedOn in the
                // contract leaves the model's SignedOn untouched.
                if (dc.SignedOn.HasValue)
                {
                    model.SignedOn.Value = dc.SignedOn;
                    model.SignedOn.OriginalValue = model.SignedOn.Value;
                }
                if (dc.SignedBy != null)
                {
                    model.SignedBy.Value = dc.SignedBy;
                    model.SignedBy.OriginalValue = model.SignedBy.Value;
                }
                // Hash has no null check, so a null hash in the contract clears any hash already
                // on the model.
                model.Hash.Value = dc.Hash;
                model.Hash.OriginalValue = model.Hash.Value;
                if (dc.HashSha1 != null)
                {
                    model.HashSha1.Value = dc.HashSha1;
                    model.HashSha1.OriginalValue = model.HashSha1.Value;
                }
                if (dc.HashSha2 != null)
                {
                    model.HashSha2.Value = dc.HashSha2;
                    model.HashSha2.OriginalValue = model.HashSha2.Value;
                }
                if (dc.SHA2Type.HasValue)
                {
                    model.SHA2Type.Value = dc.SHA2Type;
                    model.SHA2Type.OriginalValue = model.SHA2Type.Value;
                }
                // HasEmbeddedSignature and IsTimeStamp are always copied, so the contract's values
                // replace whatever the model held.
                model.HasEmbeddedSignature.Value = dc.HasEmbeddedSignature;
                model.HasEmbeddedSignature.OriginalValue = model.HasEmbeddedSignature.Value;
                model.IsTimeStamp.Value = dc.IsTimeStamp;
                model.IsTimeStamp.OriginalValue = model.IsTimeStamp.Value;
                if (dc.IsFileValid.HasValue)
                {
                    model.IsFileValid.Value = dc.IsFileValid;
                    model.IsFileValid.OriginalValue = model.IsFileValid.Value;
                }
                if (dc.LastValidation.HasValue)
                {
                    model.LastValidation.Value = dc.LastValidation;
                    model.LastValidation.OriginalValue = model.LastValidation.Value;
                }
                if (dc.ValidationError != null)
                {
                    model.ValidationError.Value = dc.ValidationError;
                    model.ValidationError.OriginalValue = model.ValidationError.Value;
                }
                // Storage is likewise copied without a guard.
                model.Storage.Value = dc.Storage;
                model.Storage.OriginalValue = model.Storage.Value;
                if (dc.OCSPAddress != null)
                {
                    model.OCSPAddress.Value = dc.OCSPAddress;
                    model.OCSPAddress.OriginalValue = model.OCSPAddress.Value;
                }
                if (dc.OCSPRequest != null)
                {
                    model.OCSPRequest.Value = dc.OCSPRequest;
                    model.OCSPRequest.OriginalValue = model.OCSPRequest.Value;
                }
                // The certificate adapter receives the model's current certificate value together
                // with the contract. Its return value becomes both Value and OriginalValue.
                if (dc.BusinessCertificate != null)
                {
                    model.BusinessCertificate.Value = Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value, dc.BusinessCertificate);
                    model.BusinessCertificate.OriginalValue = model.BusinessCertificate.Value;
                }
                if (dc.CertificateIssuer != null)
                {
                    model.CertificateIssuer.Value = dc.CertificateIssuer;
                    model.CertificateIssuer.OriginalValue = model.CertificateIssuer.Value;
                }
                if (dc.Validity != null)
                {
                    model.Validity.Value = dc.Validity;
                    model.Validity.OriginalValue = model.Validity.Value;
                }
                if (dc.FormatedDate != null)
                {
                    model.FormatedDate.Value = dc.FormatedDate;
                    model.FormatedDate.OriginalValue = model.FormatedDate.Value;
                }
                if (dc.ValidityWarning.HasValue)
                {
                    model.ValidityWarning.Value = dc.ValidityWarning;
                    model.ValidityWarning.OriginalValue = model.ValidityWarning.Value;
                }
                if (dc.OtherValidation.HasValue)
                {
                    model.OtherValidation.Value = dc.OtherValidation;
                    model.OtherValidation.OriginalValue = model.OtherValidation.Value;
                }
                if (dc.SignatureHash != null)
                {
                    model.SignatureHash.Value = dc.SignatureHash;
                    model.SignatureHash.OriginalValue = model.SignatureHash.Value;
                }
                if (dc.SignatureVersion.HasValue)
                {
                    model.SignatureVersion.Value = dc.SignatureVersion;
                    model.SignatureVersion.OriginalValue = model.SignatureVersion.Value;
                }
                if (dc.SignatureHashType.HasValue)
                {
                    model.SignatureHashType.Value = dc.SignatureHashType;
                    model.SignatureHashType.OriginalValue = model.SignatureHashType.Value;
                }
                // UniqueIdentifier is written unconditionally, including when the contract's value
                // is null or default.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // The two parent ids are optional, and only those present are applied, so an
                // existing link on the model survives a contract that lacks it.
                if (dc.DocumentSignaturesId.HasValue)
                {
                    model.DocumentSignaturesId.Value = dc.DocumentSignaturesId;
                    model.DocumentSignaturesId.OriginalValue = model.DocumentSignaturesId.Value;
                }
                if (dc.FenlalioReceiptAttachmentSignaturesId.HasValue)
                {
                    model.FenlalioReceiptAttachmentSignaturesId.Value = dc.FenlalioReceiptAttachmentSignaturesId;
                    model.FenlalioReceiptAttachmentSignaturesId.OriginalValue = model.FenlalioReceiptAttachmentSignaturesId.Value;
                }
                // VersionNumber is always overwritten, so after the copy the model carries the
                // contract's version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // Returns the instance that was passed in, or the one created above when the model
            // argument was null.
            return model;
        }

    }
}
