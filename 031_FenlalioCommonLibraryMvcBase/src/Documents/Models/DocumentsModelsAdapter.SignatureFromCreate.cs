/*
 * Translates signature-creation data contracts from the documents service into SignatureModel
 * objects and merges lists of them into a tree node. The single-item Transform copies each
 * contract field into the matching model field's Value and OriginalValue, creating the model when
 * none is given. The list Transform indexes the node's existing children by InternalUID, updates
 * matching models in place through the single-item Transform, and appends nodes for unmatched
 * contracts. Nested business certificate data is handed to CertificatekbModelsAdapter.Transform.
 */
using System.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Doc = Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region SignatureModel translator

        /// <summary>
        /// When dc is null the given model is returned untouched, even if it is null; otherwise the
        /// same instance passed in is filled and returned, or a new one if model was null, so
        /// callers holding a reference see the update.
        /// </summary>
        public static SignatureModel Transform(SignatureModel model, Doc.SignatureCreateDataContract dc)
        {

            if (dc != null)
            {
                #region Set properties

                // Creating the model here lets the list overload pass null for contracts it has
                // not seen before.
                if (model == null)
                {
                    model = new SignatureModel();
                }
                // InternalUID is a plain property rather than a Value/OriginalValue pair, and the
                // list overload uses it as the matching key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each field's OriginalValue is set to the value just copied, so after translation
                // Value and OriginalValue agree for every field that was written.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Guarded fields are copied only when the contract has a value; a null leaves the
                // model's existing Value and OriginalValue in place. For example, if the model's
                // FileId already holds a value and dc.FileId is null, the old value remains after
                // re-transforming.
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
                if (dc.SignedOn != null)
                {
                    model.SignedOn.Value = dc.SignedOn;
                    model.SignedOn.OriginalValue = model.SignedOn.Value;
                }
                if (dc.SignedBy != null)
                {
                    model.SignedBy.Value = dc.SignedBy;
                    model.SignedBy.OriginalValue = model.SignedBy.Value;
                }
                // Fields without a null guard, such as Id, Name, Hash, Storage and
                // UniqueIdentifier, always take whatever dc holds.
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
                if (dc.SHA2Type != null)
                {
                    model.SHA2Type.Value = dc.SHA2Type;
                    model.SHA2Type.OriginalValue = model.SHA2Type.Value;
                }
                model.HasEmbeddedSignature.Value = dc.HasEmbeddedSignature;
                model.HasEmbeddedSignature.OriginalValue = model.HasEmbeddedSignature.Value;
                model.IsTimeStamp.Value = dc.IsTimeStamp;
                model.IsTimeStamp.OriginalValue = model.IsTimeStamp.Value;
                if (dc.IsFileValid != null)
                {
                    model.IsFileValid.Value = dc.IsFileValid;
                    model.IsFileValid.OriginalValue = model.IsFileValid.Value;
                }
                if (dc.LastValidation != null)
                {
                    model.LastValidation.Value = dc.LastValidation;
                    model.LastValidation.OriginalValue = model.LastValidation.Value;
                }
                if (dc.ValidationError != null)
                {
                    model.ValidationError.Value = dc.ValidationError;
                    model.ValidationError.OriginalValue = model.ValidationError.Value;
                }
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
                if (dc.BusinessCertificate != null)
                {
                    // The current nested value is passed in so the certificate adapter can fill
                    // it, and the result is assigned back so a newly created certificate model is
                    // stored.
                    model.BusinessCertificate.Value = CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value, dc.BusinessCertificate);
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
                if (dc.ValidityWarning != null)
                {
                    model.ValidityWarning.Value = dc.ValidityWarning;
                    model.ValidityWarning.OriginalValue = model.ValidityWarning.Value;
                }
                if (dc.OtherValidation != null)
                {
                    model.OtherValidation.Value = dc.OtherValidation;
                    model.OtherValidation.OriginalValue = model.OtherValidation.Value;
                }
                if (dc.SignatureHash != null)
                {
                    model.SignatureHash.Value = dc.SignatureHash;
                    model.SignatureHash.OriginalValue = model.SignatureHash.Value;
                }
                if (dc.SignatureVersion != null)
                {
                    model.SignatureVersion.Value = dc.SignatureVersion;
                    model.SignatureVersion.OriginalValue = model.SignatureVersion.Value;
                }
                if (dc.SignatureHashType != null)
                {
                    model.SignatureHashType.Value = dc.SignatureHashType;
                    model.SignatureHashType.OriginalValue = model.SignatureHashType.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.DocumentSignaturesId != null)
                {
                    model.DocumentSignaturesId.Value = dc.DocumentSignaturesId;
                    model.DocumentSignaturesId.OriginalValue = model.DocumentSignaturesId.Value;
                }
                if (dc.FenlalioReceiptAttachmentSignaturesId != null)
                {
                    model.FenlalioReceiptAttachmentSignaturesId.Value = dc.FenlalioReceiptAttachmentSignaturesId;
                    model.FenlalioReceiptAttachmentSignaturesId.OriginalValue = model.FenlalioReceiptAttachmentSignaturesId.Value;
                }
                #endregion
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list unchanged, possibly null, and leaves HasMoreChildNodes
        /// alone. Children whose InternalUID is absent from dcs are kept, so this overload only
        /// adds and updates nodes.
        /// </summary>
        public static NodeBase<SignatureModelValueNode> Transform(NodeBase<SignatureModelValueNode> list, CustomListDataContract<Doc.SignatureCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SignatureModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children must have distinct InternalUIDs, since ToDictionary throws on
                // duplicate keys.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SignatureModel tmpModel;
                foreach (var tmpDc in dcs.Items)
                {
                    if (!models.ContainsKey(tmpDc.InternalUID))
                    {
                        tmpModel = Transform(null, tmpDc);
                        list.AddChildNode(new SignatureModelValueNode(tmpModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node;
                        // two items sharing one UID yield one node holding the merged values.
                        models.Add(tmpDc.InternalUID, tmpModel);
                    }
                    else
                    {
                        // The return value is not needed because the model is filled in place and
                        // the same instance comes back.
                        Transform(models[tmpDc.InternalUID], tmpDc);
                    }
                }
            }
            return list;
        }
        #endregion

    }
}
