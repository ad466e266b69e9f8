/*
 * Converts between service data contracts and receiver entities for documents, document roles and
 * signatures, in both directions. Contract-to-entity methods build a fresh entity and use the
 * incoming Id to decide whether it counts as already persisted. Entity-to-contract methods also
 * copy audit fields through SOAAdapter, which the reverse direction never does. Nested values such
 * as files, signatures, the SHA2 type and business certificates go through other Transform
 * overloads, and each list overload applies the matching single-item method through a base-class
 * helper.
 */
namespace Fenlalio.Receiver.Services.Implementation.Documents
{
	using System;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Receiver.Entities.Documents;
	using Fenlalio.Receiver.Services.Contracts.Documents;
	using Fenlalio.Receiver.Services.Contracts.Documents.Generated;
	using Fenlalio.Receiver.Services.Implementation.Certificatekb;

	public partial class DocumentsServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Returns null for a null contract; otherwise copies every field into a new entity, with
		/// optional strings copied only when present, so a missing value leaves the entity's
		/// constructed default rather than forcing null.
		/// </summary>
		public static FenlalioReceiverDocument Transform(FenlalioReceiverDocumentCreateDataContract dc)
		{
			FenlalioReceiverDocument ent = null;
			if (dc != null)
			{
				ent = new FenlalioReceiverDocument();
				ent.InternalUID = dc.InternalUID;
				// MarkOld runs before Id is assigned on the last line, so the decision rests on
				// the contract alone: Id 5 marks the entity old, while Id 0 or any negative Id
				// leaves it as a new entity.
				if (dc.Id > 0) ent.MarkOld();
				ent.FileId = dc.FileId;
				ent.Name = dc.Name;
				if (dc.Description != null) ent.Description = dc.Description;
				ent.Type = dc.Type;
				ent.KeyLocation = dc.KeyLocation;
				ent.Size = dc.Size;
				ent.IsSigned = dc.IsSigned;
				ent.IsEncrypted = dc.IsEncrypted;
				ent.IsQuestionnaire = dc.IsQuestionnaire;
				ent.IsCompressed = dc.IsCompressed;
				ent.UploadedDateTime = dc.UploadedDateTime;
				if (dc.Country != null) ent.Country = dc.Country;
				if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
				if (dc.Username != null) ent.Username = dc.Username;
				// File is passed on without a null check, so the called overload decides what a
				// null file becomes; Signatures, by contrast, is only replaced when present.
				ent.File = DocumentsServiceAdapter.Transform(dc.File);
				if (dc.Signatures != null) ent.Signatures = DocumentsServiceAdapter.Transform(dc.Signatures);
				ent.Id = dc.Id;
			}
			return ent;
		}

		/// <summary>
		/// Each item is mapped by the single-contract overload above, so null items follow its null
		/// rule.
		/// </summary>
		public static EntityList<FenlalioReceiverDocument> Transform(CustomListDataContract<FenlalioReceiverDocumentCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<FenlalioReceiverDocument, FenlalioReceiverDocumentCreateDataContract>(dcs, DocumentsServiceAdapter.Transform);
		}
	}

	public partial class DocumentsServiceAdapter
	{
		/// <summary>
		/// Builds the update contract for a role, including audit fields and VersionNumber, so the
		/// role can travel back through the contract-to-entity overload below.
		/// </summary>
		public static DocumentRoleUpdateDataContract TransformToUpdateAttributeGroup(DocumentRole ent)
		{
			DocumentRoleUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new DocumentRoleUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied only in this entity-to-contract direction; the overload
				// that turns the contract back into an entity does not restore them.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.DocName = ent.DocName;
				dc.DocId = ent.DocId;
				dc.IsEncrypted = ent.IsEncrypted;
				dc.Role = ent.Role;
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		/// <summary>
		/// Applies the single-role method to each entity in the list.
		/// </summary>
		public static CustomListDataContract<DocumentRoleUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DocumentRole> ents)
		{
			return TransformEntityListToDataContractList<DocumentRoleUpdateDataContract, DocumentRole>(ents, DocumentsServiceAdapter.TransformToUpdateAttributeGroup);
		}
	}

	public partial class DocumentsServiceAdapter
	{
		/// <summary>
		/// Mirrors the role-to-contract method, apart from audit fields; the same Id rule decides
		/// whether the entity is marked old.
		/// </summary>
		public static DocumentRole Transform(DocumentRoleUpdateDataContract dc)
		{
			DocumentRole ent = null;
			if (dc != null)
			{
				ent = new DocumentRole();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0) ent.MarkOld();
				ent.DocName = dc.DocName;
				ent.DocId = dc.DocId;
				ent.IsEncrypted = dc.IsEncrypted;
				ent.Role = dc.Role;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// Maps each contract in the list with the single-role overload above.
		/// </summary>
		public static EntityList<DocumentRole> Transform(CustomListDataContract<DocumentRoleUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<DocumentRole, DocumentRoleUpdateDataContract>(dcs, DocumentsServiceAdapter.Transform);
		}
	}

	public partial class DocumentsServiceAdapter
	{
		/// <summary>
		/// Optional members are copied only when non-null, so the contract keeps its own defaults
		/// for absent hashes, validation data or OCSP values.
		/// </summary>
		public static FenlalioReceiverSignatureCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverSignature ent)
		{
			FenlalioReceiverSignatureCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new FenlalioReceiverSignatureCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				if (ent.FileId != null) dc.FileId = ent.FileId;
				if (ent.Description != null) dc.Description = ent.Description;
				if (ent.SignedBy != null) dc.SignedBy = ent.SignedBy;
				dc.Hash = ent.Hash;
				if (ent.HashSha1 != null) dc.HashSha1 = ent.HashSha1;
				if (ent.HashSha2 != null) dc.HashSha2 = ent.HashSha2;
				// The SHA2 type and the business certificate are nested objects, so they are
				// converted by their own adapters instead of being assigned directly.
				if (ent.SHA2Type != null) dc.SHA2Type = DocumentsServiceAdapter.Transform(ent.SHA2Type);
				dc.HasEmbeddedSignature = ent.HasEmbeddedSignature;
				dc.IsTimeStamp = ent.IsTimeStamp;
				if (ent.IsFileValid != null) dc.IsFileValid = ent.IsFileValid;
				if (ent.LastValidation != null) dc.LastValidation = ent.LastValidation;
				if (ent.ValidationError != null) dc.ValidationError = ent.ValidationError;
				dc.Storage = ent.Storage;
				if (ent.OCSPAddress != null) dc.OCSPAddress = ent.OCSPAddress;
				if (ent.OCSPRequest != null) dc.OCSPRequest = ent.OCSPRequest;
				if (ent.BusinessCertificate != null) dc.BusinessCertificate = CertificatekbServiceAdapter.Transform(ent.BusinessCertificate);
				dc.Id = ent.Id;
			}
			return dc;
		}

		/// <summary>
		/// Applies the single-signature method to each entity in the list.
		/// </summary>
		public static CustomListDataContract<FenlalioReceiverSignatureCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverSignature> ents)
		{
			return TransformEntityListToDataContractList<FenlalioReceiverSignatureCreateDataContract, FenlalioReceiverSignature>(ents, DocumentsServiceAdapter.TransformToCreateAttributeGroup);
		}
	}

	public partial class DocumentsServiceAdapter
	{
		/// <summary>
		/// Reverse of the signature-to-contract method with the same null guards; a positive Id
		/// marks the new entity old before the Id is copied.
		/// </summary>
		public static FenlalioReceiverSignature Transform(FenlalioReceiverSignatureCreateDataContract dc)
		{
			FenlalioReceiverSignature ent = null;
			if (dc != null)
			{
				ent = new FenlalioReceiverSignature();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0) ent.MarkOld();
				ent.Name = dc.Name;
				if (dc.FileId != null) ent.FileId = dc.FileId;
				if (dc.Description != null) ent.Description = dc.Description;
				if (dc.SignedBy != null) ent.SignedBy = dc.SignedBy;
				ent.Hash = dc.Hash;
				if (dc.HashSha1 != null) ent.HashSha1 = dc.HashSha1;
				if (dc.HashSha2 != null) ent.HashSha2 = dc.HashSha2;
				if (dc.SHA2Type != null) ent.SHA2Type = DocumentsServiceAdapter.Transform(dc.SHA2Type);
				ent.HasEmbeddedSignature = dc.HasEmbeddedSignature;
				ent.IsTimeStamp = dc.IsTimeStamp;
				if (dc.IsFileValid != null) ent.IsFileValid = dc.IsFileValid;
				if (dc.LastValidation != null) ent.LastValidation = dc.LastValidation;
				if (dc.ValidationError != null) ent.ValidationError = dc.ValidationError;
				ent.Storage = dc.Storage;
				if (dc.OCSPAddress != null) ent.OCSPAddress = dc.OCSPAddress;
				if (dc.OCSPRequest != null) ent.OCSPRequest = dc.OCSPRequest;
				if (dc.BusinessCertificate != null) ent.BusinessCertificate = CertificatekbServiceAdapter.Transform(dc.BusinessCertificate);
				ent.Id = dc.Id;
			}
			return ent;
		}

		/// <summary>
		/// Maps each contract in the list with the single-signature overload above.
		/// </summary>
		public static EntityList<FenlalioReceiverSignature> Transform(CustomListDataContract<FenlalioReceiverSignatureCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<FenlalioReceiverSignature, FenlalioReceiverSignatureCreateDataContract>(dcs, DocumentsServiceAdapter.Transform);
		}
	}
}
