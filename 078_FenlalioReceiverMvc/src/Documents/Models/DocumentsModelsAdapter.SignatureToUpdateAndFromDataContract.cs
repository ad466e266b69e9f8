/*
 * Converts signature view models into update data contracts and fills signature view models from
 * read data contracts. In the update direction, a field is copied only when its wrapper exists and
 * reports HasValue. The tree overload runs the single-model conversion on each child node and
 * gathers the results into a list contract. The read direction fills an existing or new model and
 * sets each loaded field's Value and OriginalValue to the same value. The business certificate is
 * converted through CertificatekbModelsAdapter in both directions.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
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
		/// Returns null for a null model. Each optional field is copied only when its wrapper is
		/// non-null and HasValue is true; any other field is left as the new contract set it.
		/// </summary>
		public static FenlalioReceiverSignatureUpdateDataContract TransformToUpdate(FenlalioReceiverSignatureModel model)
		{
			FenlalioReceiverSignatureUpdateDataContract signatureUpdateDataContract = null;
			if (model != null)
			{
				signatureUpdateDataContract = new FenlalioReceiverSignatureUpdateDataContract();
				if (model != null)
				{
					// InternalUID is copied without a HasValue test, unlike every field below.
					signatureUpdateDataContract.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					signatureUpdateDataContract.Name = model.Name.Value;
				}
				if (model.FileId != null && model.FileId.HasValue)
				{
					signatureUpdateDataContract.FileId = model.FileId.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					signatureUpdateDataContract.Description = model.Description.Value;
				}
				if (model.SignedBy != null && model.SignedBy.HasValue)
				{
					signatureUpdateDataContract.SignedBy = model.SignedBy.Value;
				}
				if (model.Hash != null && model.Hash.HasValue)
				{
					signatureUpdateDataContract.Hash = model.Hash.Value;
				}
				if (model.HashSha1 != null && model.HashSha1.HasValue)
				{
					signatureUpdateDataContract.HashSha1 = model.HashSha1.Value;
				}
				if (model.HashSha2 != null && model.HashSha2.HasValue)
				{
					signatureUpdateDataContract.HashSha2 = model.HashSha2.Value;
				}
				if (model.SHA2Type != null && model.SHA2Type.HasValue)
				{
					// Here the wrapper's Value is itself a nullable, as the read direction assigns
					// dc.SHA2Type to it, so the second Value unwraps it to the underlying type;
					// the same pattern is used below for HasEmbeddedSignature, IsTimeStamp, Id and
					// VersionNumber.
					signatureUpdateDataContract.SHA2Type = model.SHA2Type.Value.Value;
				}
				if (model.HasEmbeddedSignature != null && model.HasEmbeddedSignature.HasValue)
				{
					signatureUpdateDataContract.HasEmbeddedSignature = model.HasEmbeddedSignature.Value.Value;
				}
				if (model.IsTimeStamp != null && model.IsTimeStamp.HasValue)
				{
					signatureUpdateDataContract.IsTimeStamp = model.IsTimeStamp.Value.Value;
				}
				if (model.IsFileValid != null && model.IsFileValid.HasValue)
				{
					signatureUpdateDataContract.IsFileValid = model.IsFileValid.Value;
				}
				if (model.LastValidation != null && model.LastValidation.HasValue)
				{
					signatureUpdateDataContract.LastValidation = model.LastValidation.Value;
				}
				if (model.ValidationError != null && model.ValidationError.HasValue)
				{
					signatureUpdateDataContract.ValidationError = model.ValidationError.Value;
				}
				if (model.Storage != null && model.Storage.HasValue)
				{
					signatureUpdateDataContract.Storage = model.Storage.Value;
				}
				if (model.OCSPAddress != null && model.OCSPAddress.HasValue)
				{
					signatureUpdateDataContract.OCSPAddress = model.OCSPAddress.Value;
				}
				if (model.OCSPRequest != null && model.OCSPRequest.HasValue)
				{
					signatureUpdateDataContract.OCSPRequest = model.OCSPRequest.Value;
				}
				if (model.BusinessCertificate != null && model.BusinessCertificate.HasValue)
				{
					// The certificate is converted to its own contract by the certificate adapter,
					// not assigned directly.
					signatureUpdateDataContract.BusinessCertificate = CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value);
				}
				if (model.Id != null && model.Id.HasValue)
				{
					signatureUpdateDataContract.Id = model.Id.Value.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					signatureUpdateDataContract.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return signatureUpdateDataContract;
		}

		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes.
		/// </summary>
		public static CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract> TransformToUpdate(NodeBase<FenlalioReceiverSignatureModelValueNode> models)
		{
			CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract> customListDataContract = null;
			if (models != null && models.HasChildNodes)
			{
				customListDataContract = new CustomListDataContract<FenlalioReceiverSignatureUpdateDataContract>();
				customListDataContract.Items = new CustomList<FenlalioReceiverSignatureUpdateDataContract>();
				// Children are converted in tree order; a child whose Value is null adds a null
				// item to the list.
				foreach (FenlalioReceiverSignatureModelValueNode childNode in models.ChildNodes)
				{
					customListDataContract.Items.Add(DocumentsModelsAdapter.TransformToUpdate(childNode.Value));
				}
			}
			return customListDataContract;
		}

		/// <summary>
		/// When dc is null the model is returned as passed, which may be null. A non-null model is
		/// updated in place; a new one is created only when none is given.
		/// </summary>
		public static FenlalioReceiverSignatureModel Transform(FenlalioReceiverSignatureModel model, FenlalioReceiverSignatureDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new FenlalioReceiverSignatureModel();
				}
				// Id, Name, Hash, HasEmbeddedSignature, IsTimeStamp and Storage are copied
				// whatever their value. The other fields are copied only when the contract holds a
				// value, so on a reused model a field absent from the contract keeps its earlier
				// Value and OriginalValue.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is read back from Value after the assignment, so both hold the
				// loaded value; the same pair of steps is repeated for each field below.
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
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
				if (dc.SignedBy != null)
				{
					model.SignedBy.Value = dc.SignedBy;
					model.SignedBy.OriginalValue = model.SignedBy.Value;
				}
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
					// The model's current certificate is passed in so the certificate adapter can
					// update it rather than always building a new one.
					model.BusinessCertificate.Value = CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value, dc.BusinessCertificate);
					model.BusinessCertificate.OriginalValue = model.BusinessCertificate.Value;
				}
				// Audit data is filled from the same contract by the shared helper, after all
				// signature fields.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
	}
}
