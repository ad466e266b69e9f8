/*
 * Converts SignatureModel values into SignatureUpdateDataContract objects for service calls,
 * either one model at a time or a whole node of models at once. The single-model overload copies
 * each model field that is present and has a value onto a new contract, nesting a certificate
 * conversion through CertificatekbModelsAdapter. The node overload walks the node's children and
 * runs each child's Value through TransformToUpdate, collecting the results in a
 * CustomListDataContract. Both overloads return null instead of an empty result when there is
 * nothing to convert.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
    /// Provides an ability to convert Models of datastructures with Services.Contracts for SOA support
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Transforms model having assosiated value to a dedicated data contract
        /// </summary>
		/// <param name="model">SignatureModel having assosiated value to be used for transformation</param>
		/// <returns>SignatureUpdateDataContract object which represents the object with Services Contracts supported data structure</returns>
		public static SignatureUpdateDataContract TransformToUpdate(SignatureModel model)
		{
			// Starting from null means a null model gives back null, not an empty contract.
			SignatureUpdateDataContract item = null;
			if (model != null)
			{
				// A fresh contract is built for each call, so any property not set below keeps
				// whatever value the SignatureUpdateDataContract constructor gives it.
				item = new SignatureUpdateDataContract();
				if (model != null)
				{
					// InternalUID is copied with no HasValue test, so every contract built here
					// carries the model's InternalUID even when all other fields are skipped.
					item.InternalUID = model.InternalUID;
				}
				// Each optional field is copied only when its wrapper object exists and reports
				// HasValue. For example, a model with only Name set yields a contract holding just
				// InternalUID and Name. The writes go through the
				// SignatureUpdateDataContractGenerated view of item, so it is that type's property
				// that receives each value.
				if (model.Name != null && model.Name.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).Name = model.Name.Value;
				}
				if (model.FileId != null && model.FileId.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).FileId = model.FileId.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).Description = model.Description.Value;
				}
				if (model.SignedOn != null && model.SignedOn.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).SignedOn = model.SignedOn.Value;
				}
				if (model.SignedBy != null && model.SignedBy.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).SignedBy = model.SignedBy.Value;
				}
				if (model.Hash != null && model.Hash.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).Hash = model.Hash.Value;
				}
				if (model.HashSha1 != null && model.HashSha1.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).HashSha1 = model.HashSha1.Value;
				}
				if (model.HashSha2 != null && model.HashSha2.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).HashSha2 = model.HashSha2.Value;
				}
				if (model.SHA2Type != null && model.SHA2Type.HasValue)
				{
					// For SHA2Type the value is read two levels deep, Value of the wrapper and
					// then Value of that, and stored in a nullable SHA2TypeDataContract local
					// before being assigned.
					System.Nullable<SHA2TypeDataContract> converted_V332;
					converted_V332 = model.SHA2Type.Value.Value;
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).SHA2Type = converted_V332;
				}
				// HasEmbeddedSignature, like IsTimeStamp below, is read as Value.Value, one level
				// deeper than flags such as IsFileValid that take the wrapper's Value directly.
				if (model.HasEmbeddedSignature != null && model.HasEmbeddedSignature.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).HasEmbeddedSignature = model.HasEmbeddedSignature.Value.Value;
				}
				if (model.IsTimeStamp != null && model.IsTimeStamp.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).IsTimeStamp = model.IsTimeStamp.Value.Value;
				}
				// IsFileValid takes the wrapper's Value as is, with no second unwrapping.
				if (model.IsFileValid != null && model.IsFileValid.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).IsFileValid = model.IsFileValid.Value;
				}
				if (model.LastValidation != null && model.LastValidation.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).LastValidation = model.LastValidation.Value;
				}
				if (model.ValidationError != null && model.ValidationError.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).ValidationError = model.ValidationError.Value;
				}
				if (model.Storage != null && model.Storage.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).Storage = model.Storage.Value;
				}
				if (model.OCSPAddress != null && model.OCSPAddress.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).OCSPAddress = model.OCSPAddress.Value;
				}
				if (model.OCSPRequest != null && model.OCSPRequest.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).OCSPRequest = model.OCSPRequest.Value;
				}
				// The certificate is not copied as is but converted by
				// CertificatekbModelsAdapter.Transform, and whatever that call returns is stored
				// on the contract.
				if (model.BusinessCertificate != null && model.BusinessCertificate.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).BusinessCertificate = CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value);
				}
				if (model.CertificateIssuer != null && model.CertificateIssuer.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).CertificateIssuer = model.CertificateIssuer.Value;
				}
				if (model.Validity != null && model.Validity.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).Validity = model.Validity.Value;
				}
				if (model.FormatedDate != null && model.FormatedDate.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).FormatedDate = model.FormatedDate.Value;
				}
				if (model.ValidityWarning != null && model.ValidityWarning.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).ValidityWarning = model.ValidityWarning.Value;
				}
				if (model.OtherValidation != null && model.OtherValidation.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).OtherValidation = model.OtherValidation.Value;
				}
				if (model.SignatureHash != null && model.SignatureHash.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).SignatureHash = model.SignatureHash.Value;
				}
				if (model.SignatureVersion != null && model.SignatureVersion.HasValue)
				{
					// SignatureVersion follows the same two-level read into a nullable
					// SignatureVersionDataContract as SHA2Type.
					System.Nullable<SignatureVersionDataContract> converted_V333;
					converted_V333 = model.SignatureVersion.Value.Value;
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).SignatureVersion = converted_V333;
				}
				if (model.SignatureHashType != null && model.SignatureHashType.HasValue)
				{
					// SignatureHashType is likewise read as Value.Value into a nullable
					// SignatureHashTypeDataContract before the write.
					System.Nullable<SignatureHashTypeDataContract> converted_V334;
					converted_V334 = model.SignatureHashType.Value.Value;
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).SignatureHashType = converted_V334;
				}
				// Id is read two levels deep, while the foreign keys that follow,
				// UniqueIdentifier, DocumentSignaturesId and
				// FenlalioReceiptAttachmentSignaturesId, take the wrapper's Value directly.
				if (model.Id != null && model.Id.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).Id = model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.DocumentSignaturesId != null && model.DocumentSignaturesId.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).DocumentSignaturesId = model.DocumentSignaturesId.Value;
				}
				if (model.FenlalioReceiptAttachmentSignaturesId != null && model.FenlalioReceiptAttachmentSignaturesId.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).FenlalioReceiptAttachmentSignaturesId = model.FenlalioReceiptAttachmentSignaturesId.Value;
				}
				// VersionNumber is the last field mapped and is also read as Value.Value.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					((Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.SignatureUpdateDataContractGenerated)item).VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			// Either null, for a null model, or the contract holding InternalUID plus every field
			// that had a value.
			return item;
		}
		/// <summary>
        /// Transforms a list of model objects having assosiated values to list of dedicated data contracts
        /// </summary>
		/// <param name="models">List of SignatureModel having assosiated values to be used for transformation</param>
        /// <returns>CustomListDataContract of SignatureUpdateDataContract objects which represents the list with Services Contracts supported data structure</returns>
		public static CustomListDataContract<SignatureUpdateDataContract> TransformToUpdate(NodeBase<SignatureModelValueNode> models)
		{
			// Stays null when models is null or has no child nodes, so callers get null rather
			// than an empty list in both cases.
			CustomListDataContract<SignatureUpdateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				// The list container and its Items collection are both created before the first
				// Add.
				result = new CustomListDataContract<SignatureUpdateDataContract>();
				result.Items = new CustomList<SignatureUpdateDataContract>();
				// One entry is added per child, in ChildNodes order. For example, three children
				// give three items in the same order. A child whose Value is null adds a null
				// entry, because the single-model conversion returns null for it.
				foreach (SignatureModelValueNode item in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(item.Value));
				}
			}
			// Either null or a list whose item count equals the number of child nodes.
			return result;
		}
	}
}
