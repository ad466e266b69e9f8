/*
 * Converts signature view models into service data contracts, either as a general contract or as a
 * create contract, one at a time or as a list built from a tree node. Each optional model field is
 * copied only when its wrapper object exists and reports a value, so missing fields keep whatever
 * the new contract starts with. The list overloads walk the direct child nodes of a tree node and
 * pass each node's value to the matching single-model overload. The business certificate is
 * converted by the certificate adapter, and only the general single-model conversion adds audit
 * data.
 */
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Documents.Generated;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Builds a general signature contract field by field from the model and returns null when
        /// the model is null. The list overload calls this method once per child node.
        /// </summary>
        public static FenlalioReceiverSignatureDataContract Transform(FenlalioReceiverSignatureModel model)
        {
            FenlalioReceiverSignatureDataContract contract = null;
            if (model != null)
            {
                contract = new FenlalioReceiverSignatureDataContract();
                if (model != null)
                {
                    // InternalUID is copied as-is without a presence check, unlike every later
                    // field, so the contract gets whatever the model holds here.
                    contract.InternalUID = model.InternalUID;
                }
                // Both checks are needed: the wrapper itself may be null, or it may exist but
                // carry no value. In either case the assignment is skipped, so a model whose Name
                // wrapper is missing leaves contract.Name as the constructor set it rather than
                // overwriting it.
                if (model.Name != null && model.Name.HasValue)
                {
                    contract.Name = model.Name.Value;
                }
                if (model.FileId != null && model.FileId.HasValue)
                {
                    contract.FileId = model.FileId.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = model.Description.Value;
                }
                if (model.SignedBy != null && model.SignedBy.HasValue)
                {
                    contract.SignedBy = model.SignedBy.Value;
                }
                if (model.Hash != null && model.Hash.HasValue)
                {
                    contract.Hash = model.Hash.Value;
                }
                if (model.HashSha1 != null && model.HashSha1.HasValue)
                {
                    contract.HashSha1 = model.HashSha1.Value;
                }
                if (model.HashSha2 != null && model.HashSha2.HasValue)
                {
                    contract.HashSha2 = model.HashSha2.Value;
                }
                if (model.SHA2Type != null && model.SHA2Type.HasValue)
                {
                    // SHA2Type is unwrapped twice, once for the optional wrapper and once for the
                    // value inside it, so the contract receives the inner value itself.
                    // HasEmbeddedSignature, IsTimeStamp and Id below are read the same way.
                    contract.SHA2Type = model.SHA2Type.Value.Value;
                }
                if (model.HasEmbeddedSignature != null && model.HasEmbeddedSignature.HasValue)
                {
                    contract.HasEmbeddedSignature = model.HasEmbeddedSignature.Value.Value;
                }
                if (model.IsTimeStamp != null && model.IsTimeStamp.HasValue)
                {
                    contract.IsTimeStamp = model.IsTimeStamp.Value.Value;
                }
                if (model.IsFileValid != null && model.IsFileValid.HasValue)
                {
                    contract.IsFileValid = model.IsFileValid.Value;
                }
                if (model.LastValidation != null && model.LastValidation.HasValue)
                {
                    contract.LastValidation = model.LastValidation.Value;
                }
                if (model.ValidationError != null && model.ValidationError.HasValue)
                {
                    contract.ValidationError = model.ValidationError.Value;
                }
                if (model.Storage != null && model.Storage.HasValue)
                {
                    contract.Storage = model.Storage.Value;
                }
                if (model.OCSPAddress != null && model.OCSPAddress.HasValue)
                {
                    contract.OCSPAddress = model.OCSPAddress.Value;
                }
                if (model.OCSPRequest != null && model.OCSPRequest.HasValue)
                {
                    contract.OCSPRequest = model.OCSPRequest.Value;
                }
                if (model.BusinessCertificate != null && model.BusinessCertificate.HasValue)
                {
                    // The certificate is a nested model, so it goes through the certificate
                    // adapter instead of a direct copy, and the contract receives whatever that
                    // adapter returns.
                    contract.BusinessCertificate = CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    contract.Id = model.Id.Value.Value;
                }
                // The audit step runs after every field has been copied and receives both the
                // contract and the source model.
                ModelHelper.FillAuditData(contract, model);
            }
            // A null model reaches this line with contract still null, so callers must handle a
            // null result.
            return contract;
        }

        /// <summary>
        /// Converts the signatures held in a tree node's children into a list contract. The root
        /// node's own value is not converted, and only direct children are visited, so deeper nodes
        /// are not included.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverSignatureDataContract> Transform(NodeBase<FenlalioReceiverSignatureModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverSignatureDataContract> listContract = null;
            // With a null node or a node with no children the method returns null rather than an
            // empty list. For example, a root with three children gives a list of three items.
            if (models != null && models.HasChildNodes)
            {
                listContract = new CustomListDataContract<FenlalioReceiverSignatureDataContract>();
                listContract.Items = new CustomList<FenlalioReceiverSignatureDataContract>();
                foreach (FenlalioReceiverSignatureModelValueNode item in models.ChildNodes)
                {
                    // Items keep the order in which ChildNodes enumerates them. A child whose
                    // Value is null adds a null entry, because the single-model overload returns
                    // null for it.
                    listContract.Items.Add(Transform(item.Value));
                }
            }
            return listContract;
        }

        /// <summary>
        /// Builds a create contract with the same field-by-field copying and the same presence
        /// checks as Transform, including the nested certificate conversion and the double unwrap
        /// of the four inner values.
        /// </summary>
        public static FenlalioReceiverSignatureCreateDataContract TransformToCreate(FenlalioReceiverSignatureModel model)
        {
            FenlalioReceiverSignatureCreateDataContract contract = null;
            if (model != null)
            {
                contract = new FenlalioReceiverSignatureCreateDataContract();
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    contract.Name = model.Name.Value;
                }
                if (model.FileId != null && model.FileId.HasValue)
                {
                    contract.FileId = model.FileId.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = model.Description.Value;
                }
                if (model.SignedBy != null && model.SignedBy.HasValue)
                {
                    contract.SignedBy = model.SignedBy.Value;
                }
                if (model.Hash != null && model.Hash.HasValue)
                {
                    contract.Hash = model.Hash.Value;
                }
                if (model.HashSha1 != null && model.HashSha1.HasValue)
                {
                    contract.HashSha1 = model.HashSha1.Value;
                }
                if (model.HashSha2 != null && model.HashSha2.HasValue)
                {
                    contract.HashSha2 = model.HashSha2.Value;
                }
                if (model.SHA2Type != null && model.SHA2Type.HasValue)
                {
                    contract.SHA2Type = model.SHA2Type.Value.Value;
                }
                if (model.HasEmbeddedSignature != null && model.HasEmbeddedSignature.HasValue)
                {
                    contract.HasEmbeddedSignature = model.HasEmbeddedSignature.Value.Value;
                }
                if (model.IsTimeStamp != null && model.IsTimeStamp.HasValue)
                {
                    contract.IsTimeStamp = model.IsTimeStamp.Value.Value;
                }
                if (model.IsFileValid != null && model.IsFileValid.HasValue)
                {
                    contract.IsFileValid = model.IsFileValid.Value;
                }
                if (model.LastValidation != null && model.LastValidation.HasValue)
                {
                    contract.LastValidation = model.LastValidation.Value;
                }
                if (model.ValidationError != null && model.ValidationError.HasValue)
                {
                    contract.ValidationError = model.ValidationError.Value;
                }
                if (model.Storage != null && model.Storage.HasValue)
                {
                    contract.Storage = model.Storage.Value;
                }
                if (model.OCSPAddress != null && model.OCSPAddress.HasValue)
                {
                    contract.OCSPAddress = model.OCSPAddress.Value;
                }
                if (model.OCSPRequest != null && model.OCSPRequest.HasValue)
                {
                    contract.OCSPRequest = model.OCSPRequest.Value;
                }
                if (model.BusinessCertificate != null && model.BusinessCertificate.HasValue)
                {
                    contract.BusinessCertificate = CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Unlike Transform, this method never calls ModelHelper.FillAuditData, so the
                    // create contract carries only the fields copied above.
                    contract.Id = model.Id.Value.Value;
                }
            }
            // A null model again yields a null contract.
            return contract;
        }

        /// <summary>
        /// Same walk as the list overload of Transform, but each child goes through
        /// TransformToCreate, so none of the items get audit data.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverSignatureCreateDataContract> TransformToCreate(NodeBase<FenlalioReceiverSignatureModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiverSignatureCreateDataContract> listContract = null;
            // A null node or one without children returns null, never an empty list.
            if (models != null && models.HasChildNodes)
            {
                listContract = new CustomListDataContract<FenlalioReceiverSignatureCreateDataContract>();
                listContract.Items = new CustomList<FenlalioReceiverSignatureCreateDataContract>();
                foreach (FenlalioReceiverSignatureModelValueNode item in models.ChildNodes)
                {
                    // A child node with a null Value adds a null item, and item order follows
                    // ChildNodes.
                    listContract.Items.Add(TransformToCreate(item.Value));
                }
            }
            return listContract;
        }
    }
}
