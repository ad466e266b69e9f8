/*
 * Converts signature view models into the data contracts used to create signatures, either one at
 * a time or from the children of a tree node. The single-model method builds a new
 * SignatureCreateDataContract and copies a model property only when its wrapper exists and reports
 * a value, so an absent or unset property leaves that contract member as the contract was
 * constructed. The list method walks a node's child nodes and passes each child's Value through
 * the single-model method, collecting the results in order. Both methods return null rather than
 * an empty object when they receive nothing to convert.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {


        /// <summary>
        /// Returns null for a null model. Each optional property passes a two-part test: the
        /// wrapper reference is checked for null before HasValue is read, because reading HasValue
        /// on a null wrapper would throw NullReferenceException. For example, if the Name wrapper
        /// is null and the FileId wrapper holds 42, the result has FileId 42 and Name left
        /// unassigned.
        /// </summary>
        public static SignatureCreateDataContract TransformToCreate(SignatureModel model)
        {
            SignatureCreateDataContract transform = null;
            if (model != null)
            {
                transform = new SignatureCreateDataContract();
                if (model != null)
                {
                    // InternalUID is copied without any presence test, so whatever the model
                    // holds, even an unset value, is assigned to the contract.
                    transform.InternalUID = model.InternalUID;
                }
                if ((model.Name != null) && (model.Name.HasValue))
                {
                    transform.Name = model.Name.Value;

                }
                if ((model.FileId != null) && (model.FileId.HasValue))
                {
                    transform.FileId = model.FileId.Value;

                }
                if ((model.Description != null) && (model.Description.HasValue))
                {
                    transform.Description = model.Description.Value;

                }
                if ((model.SignedOn != null) && (model.SignedOn.HasValue))
                {
                    transform.SignedOn = model.SignedOn.Value;

                }
                if ((model.SignedBy != null) && (model.SignedBy.HasValue))
                {
                    transform.SignedBy = model.SignedBy.Value;

                }
                if ((model.Hash != null) && (model.Hash.HasValue))
                {
                    transform.Hash = model.Hash.Value;

                }
                if ((model.HashSha1 != null) && (model.HashSha1.HasValue))
                {
                    transform.HashSha1 = model.HashSha1.Value;

                }
                if ((model.HashSha2 != null) && (model.HashSha2.HasValue))
                {
                    transform.HashSha2 = model.HashSha2.Value;

                }
                // For SHA2Type and the other properties read as Value.Value, the wrapper's value
                // is unwrapped a second time before assignment. The contract therefore receives
                // the inner value, not the content of the wrapper itself.
                if ((model.SHA2Type != null) && (model.SHA2Type.HasValue))
                {
                    transform.SHA2Type = model.SHA2Type.Value.Value;

                }
                if ((model.HasEmbeddedSignature != null) && (model.HasEmbeddedSignature.HasValue))
                {
                    transform.HasEmbeddedSignature = model.HasEmbeddedSignature.Value.Value;

                }
                if ((model.IsTimeStamp != null) && (model.IsTimeStamp.HasValue))
                {
                    transform.IsTimeStamp = model.IsTimeStamp.Value.Value;

                }
                if ((model.IsFileValid != null) && (model.IsFileValid.HasValue))
                {
                    transform.IsFileValid = model.IsFileValid.Value;

                }
                if ((model.LastValidation != null) && (model.LastValidation.HasValue))
                {
                    transform.LastValidation = model.LastValidation.Value;

                }
                if ((model.ValidationError != null) && (model.ValidationError.HasValue))
                {
                    transform.ValidationError = model.ValidationError.Value;

                }
                if ((model.Storage != null) && (model.Storage.HasValue))
                {
                    transform.Storage = model.Storage.Value;

                }
                if ((model.OCSPAddress != null) && (model.OCSPAddress.HasValue))
                {
                    transform.OCSPAddress = model.OCSPAddress.Value;

                }
                if ((model.OCSPRequest != null) && (model.OCSPRequest.HasValue))
                {
                    transform.OCSPRequest = model.OCSPRequest.Value;

                }
                if ((model.BusinessCertificate != null) && (model.BusinessCertificate.HasValue))
                {
                    // The business certificate is not assigned as it stands. It is converted by
                    // CertificatekbModelsAdapter.Transform into the certificate form that the
                    // contract holds.
                    transform.BusinessCertificate = Certificatekb.Models.CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value);

                }
                if ((model.CertificateIssuer != null) && (model.CertificateIssuer.HasValue))
                {
                    transform.CertificateIssuer = model.CertificateIssuer.Value;

                }
                if ((model.Validity != null) && (model.Validity.HasValue))
                {
                    transform.Validity = model.Validity.Value;

                }
                if ((model.FormatedDate != null) && (model.FormatedDate.HasValue))
                {
                    transform.FormatedDate = model.FormatedDate.Value;

                }
                if ((model.ValidityWarning != null) && (model.ValidityWarning.HasValue))
                {
                    transform.ValidityWarning = model.ValidityWarning.Value;

                }
                if ((model.OtherValidation != null) && (model.OtherValidation.HasValue))
                {
                    transform.OtherValidation = model.OtherValidation.Value;

                }
                if ((model.SignatureHash != null) && (model.SignatureHash.HasValue))
                {
                    transform.SignatureHash = model.SignatureHash.Value;

                }
                if ((model.SignatureVersion != null) && (model.SignatureVersion.HasValue))
                {
                    transform.SignatureVersion = model.SignatureVersion.Value.Value;

                }
                if ((model.SignatureHashType != null) && (model.SignatureHashType.HasValue))
                {
                    transform.SignatureHashType = model.SignatureHashType.Value.Value;

                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    // Id is copied like the other fields, so a create contract built from a model
                    // that already has an Id carries that Id.
                    transform.Id = model.Id.Value.Value;

                }
                if ((model.UniqueIdentifier != null) && (model.UniqueIdentifier.HasValue))
                {
                    transform.UniqueIdentifier = model.UniqueIdentifier.Value;

                }
                if ((model.DocumentSignaturesId != null) && (model.DocumentSignaturesId.HasValue))
                {
                    transform.DocumentSignaturesId = model.DocumentSignaturesId.Value;

                }
                if ((model.FenlalioReceiptAttachmentSignaturesId != null) && (model.FenlalioReceiptAttachmentSignaturesId.HasValue))
                {
                    // Each owner identifier passes its own test, so the result may have both owner
                    // identifiers set, only one of them, or neither.
                    transform.FenlalioReceiptAttachmentSignaturesId = model.FenlalioReceiptAttachmentSignaturesId.Value;

                }
            }

            // The result is null only when the model was null. Otherwise it is a contract,
            // possibly with none of the optional fields assigned.
            return transform;
        }

        /// <summary>
        /// Returns null, not an empty list, both when the node is null and when it has no child
        /// nodes, so callers must handle null in each of these cases.
        /// </summary>
        public static CustomListDataContract<SignatureCreateDataContract> TransformToCreate(NodeBase<SignatureModelValueNode> models)
        {
            CustomListDataContract<SignatureCreateDataContract> transform = null;
            if ((models != null) && models.HasChildNodes)
            {
                transform = new CustomListDataContract<SignatureCreateDataContract>();
                transform.Items = new CustomList<SignatureCreateDataContract>();
                // Only the node's direct children are visited here; deeper descendants are not
                // walked. Items keep the order in which ChildNodes enumerates them.
                foreach (SignatureModelValueNode valueNode in models.ChildNodes)
                {
                    // A child whose Value is null still adds an entry, because TransformToCreate
                    // returns null for it. The item count therefore always equals the child count.
                    transform.Items.Add(TransformToCreate(valueNode.Value));
                }
            }

            return transform;
        }
    }
}
