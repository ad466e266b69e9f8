/*
 * Converts signature view models into signature service contracts so that only the values actually
 * set on the model are copied across. Each model property is a wrapper exposing HasValue and
 * Value, and an unset wrapper leaves the matching contract field at its default. The business
 * certificate is converted by the certificate adapter, and audit data is copied last through a
 * shared helper. The tree overload walks the children of a node and sends each child's value
 * through the single-model conversion, collecting the results into a list contract.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Class that is used for converting logic of container models to service contracts
	/// </summary>
	public static partial class DocumentsModelsAdapter
	{
		#region Signature

		/// <summary>
		/// Converts a SignatureModel to SignatureDataContract
		/// </summary>
		/// <param name="model">SignatureModel</param>
		/// <returns>Converted object as SignatureDataContract</returns>
		public static Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract Transform(SignatureModel model)
		{
			// Stays null when no model is given, so callers receive null rather than an empty
			// contract.
			Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract result = null;

			if (model != null)
			{
				// A fresh contract is created per call, so fields not copied below keep the
				// contract's own defaults.
				result = new Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract();

				if (model != null)
					result.InternalUID = model.InternalUID;
				// Each property is copied only when its wrapper exists and reports a value. A
				// missing wrapper or an unset value leaves the contract field untouched instead of
				// overwriting it with an empty value.
				if (model.Name != null && model.Name.HasValue)
					result.Name = model.Name.Value;
				if (model.FileId != null && model.FileId.HasValue)
					result.FileId = model.FileId.Value;
				if (model.Description != null && model.Description.HasValue)
					result.Description = model.Description.Value;
				if (model.SignedOn != null && model.SignedOn.HasValue)
					result.SignedOn = model.SignedOn.Value;
				if (model.SignedBy != null && model.SignedBy.HasValue)
					result.SignedBy = model.SignedBy.Value;
				if (model.Hash != null && model.Hash.HasValue)
					result.Hash = model.Hash.Value;
				if (model.HashSha1 != null && model.HashSha1.HasValue)
					result.HashSha1 = model.HashSha1.Value;
				if (model.HashSha2 != null && model.HashSha2.HasValue)
					result.HashSha2 = model.HashSha2.Value;
				if (model.SHA2Type != null && model.SHA2Type.HasValue)
					result.SHA2Type = model.SHA2Type.Value.Value;
				if (model.HasEmbeddedSignature != null && model.HasEmbeddedSignature.HasValue)
					result.HasEmbeddedSignature = model.HasEmbeddedSignature.Value.Value;
				if (model.IsTimeStamp != null && model.IsTimeStamp.HasValue)
					result.IsTimeStamp = model.IsTimeStamp.Value.Value;
				if (model.IsFileValid != null && model.IsFileValid.HasValue)
					result.IsFileValid = model.IsFileValid.Value;
				if (model.LastValidation != null && model.LastValidation.HasValue)
					result.LastValidation = model.LastValidation.Value;
				if (model.ValidationError != null && model.ValidationError.HasValue)
					result.ValidationError = model.ValidationError.Value;
				if (model.Storage != null && model.Storage.HasValue)
					result.Storage = model.Storage.Value;
				if (model.OCSPAddress != null && model.OCSPAddress.HasValue)
					result.OCSPAddress = model.OCSPAddress.Value;
				if (model.OCSPRequest != null && model.OCSPRequest.HasValue)
					result.OCSPRequest = model.OCSPRequest.Value;
				if (model.BusinessCertificate != null && model.BusinessCertificate.HasValue)
					result.BusinessCertificate = Certificatekb.Models.CertificatekbModelsAdapter.Transform(model.BusinessCertificate.Value);
				if (model.CertificateIssuer != null && model.CertificateIssuer.HasValue)
					result.CertificateIssuer = model.CertificateIssuer.Value;
				if (model.Validity != null && model.Validity.HasValue)
					result.Validity = model.Validity.Value;
				if (model.FormatedDate != null && model.FormatedDate.HasValue)
					result.FormatedDate = model.FormatedDate.Value;
				if (model.ValidityWarning != null && model.ValidityWarning.HasValue)
					result.ValidityWarning = model.ValidityWarning.Value;
				if (model.OtherValidation != null && model.OtherValidation.HasValue)
					result.OtherValidation = model.OtherValidation.Value;
				if (model.SignatureHash != null && model.SignatureHash.HasValue)
					result.SignatureHash = model.SignatureHash.Value;
				if (model.SignatureVersion != null && model.SignatureVersion.HasValue)
					result.SignatureVersion = model.SignatureVersion.Value.Value;
				if (model.SignatureHashType != null && model.SignatureHashType.HasValue)
					result.SignatureHashType = model.SignatureHashType.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				if (model.DocumentSignaturesId != null && model.DocumentSignaturesId.HasValue)
					result.DocumentSignaturesId = model.DocumentSignaturesId.Value;
				if (model.FenlalioReceiptAttachmentSignaturesId != null && model.FenlalioReceiptAttachmentSignaturesId.HasValue)
					result.FenlalioReceiptAttachmentSignaturesId = model.FenlalioReceiptAttachmentSignaturesId.Value;


				// After the signature fields are set, the helper copies the model's audit
				// information onto the contract.
				Helpers.ModelHelper.FillAuditData(result, model);
			}

			return result;
		}

		/// <summary>
		/// Converts a NodeBase{SignatureModelValueNode} to CustomListDataContract{SignatureDataContract}
		/// </summary>
		/// <param name="models">NodeBase{SignatureModelValueNode}</param>
		/// <returns>Converted object as CustomListDataContract{SignatureDataContract}</returns>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SignatureModelValueNode> models)
		{
			// Stays null for a missing node or a node without children, so an empty tree yields
			// null rather than an empty list.
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract> result = null;

			if (models != null && models.HasChildNodes)
			{
				result = new CommonLibrary.SOA.CustomListDataContract<CommonLibrary.Services.Contracts.Documents.SignatureDataContract>();
				// The list is created before the loop, so every child found below has somewhere to
				// be added.
				result.Items = new CommonLibrary.Collections.CustomList<CommonLibrary.Services.Contracts.Documents.SignatureDataContract>();
				foreach (SignatureModelValueNode node in models.ChildNodes)
				{
					// Each child's value goes through the single-model overload, so a child whose
					// value is null adds a null item. A node with three children yields three
					// items in the order of ChildNodes.
					result.Items.Add(Transform(node.Value));
				}
			}

			return result;
		}

		#endregion
	}
}
