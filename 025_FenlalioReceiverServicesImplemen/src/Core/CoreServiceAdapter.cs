/*
 * Converts Core entities to and from their service data contracts, one region per type, as part of
 * a partial adapter class. Each type has four static Transform overloads: single entity to
 * contract, entity list to contract list, single contract to entity, and contract list to entity
 * list. The list overloads pass the single-item overload to base-class helpers, so the per-item
 * rules apply to every element. A null input item gives null. The envelope region only converts
 * from entity to contract, and hands nested documents to the documents adapter.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Contracts;


using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Services.Implementation.Documents;

namespace Fenlalio.Receiver.Services.Implementation.Core
{
	public partial class CoreServiceAdapter : ServiceAdapterBase
	{

		

		#region CountryDataContract

		/// <summary>
		/// A null entity returns null. Otherwise a new contract is filled field by field, with Id
		/// copied last.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Core.CountryDataContract Transform(Fenlalio.Receiver.Entities.Core.Country ent) 
		{
			Fenlalio.Receiver.Services.Contracts.Core.CountryDataContract dc = null;
			if (ent != null)
			{
				dc = new Fenlalio.Receiver.Services.Contracts.Core.CountryDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied by the shared SOA helper rather than one by one. They
				// are set only in this direction; the reverse Transform does not copy them back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Code = ent.Code;
				dc.Name = ent.Name;
				dc.Id = ent.Id;
			}

			return dc;
		}

		/// <summary>
		/// The list form reuses the single-item overload through the method group. The compiler
		/// picks it by the CountryDataContract return and Country parameter shape.
		/// </summary>
		public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.CountryDataContract> Transform(CustomList<Fenlalio.Receiver.Entities.Core.Country> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.Receiver.Services.Contracts.Core.CountryDataContract, Fenlalio.Receiver.Entities.Core.Country>(ents, Transform);
		}

		/// <summary>
		/// Builds a fresh entity from a contract. Unlike the outward direction, it also carries
		/// VersionNumber back onto the entity.
		/// </summary>
		public static Fenlalio.Receiver.Entities.Core.Country Transform(Fenlalio.Receiver.Services.Contracts.Core.CountryDataContract dc) 
		{
			Fenlalio.Receiver.Entities.Core.Country ent = null;
			if (dc != null)
			{
				ent = new Fenlalio.Receiver.Entities.Core.Country();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as already existing. For example, Id 42 calls
				// MarkOld, while Id 0 or a negative Id leaves the entity as newly constructed.
				// MarkOld runs before any other field is assigned.
				if (dc.Id > 0)
					ent.MarkOld();
				ent.Code = dc.Code;
				ent.Name = dc.Name;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}
		/// <summary>
		/// Inbound list conversion returns an EntityList rather than a CustomList, and applies the
		/// same MarkOld rule to each element.
		/// </summary>
		public static EntityList<Fenlalio.Receiver.Entities.Core.Country> Transform(CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.CountryDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.Receiver.Entities.Core.Country, Fenlalio.Receiver.Services.Contracts.Core.CountryDataContract>(dcs, Transform);
		}

		#endregion CountryDataContract

		

		#region ContractDocumentRoleDataContract

		/// <summary>
		/// The optional fields EnvelopeName, RoleFamily and ProcedureRulesRolesId are copied only
		/// when set. When the source is null, the contract keeps whatever value its constructor
		/// gives.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleDataContract Transform(Fenlalio.Receiver.Entities.Core.ContractDocumentRole ent) 
		{
			Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleDataContract dc = null;
			if (ent != null)
			{
				dc = new Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.RoleDescription = ent.RoleDescription;
				dc.IsMandatory = ent.IsMandatory;
				if (ent.EnvelopeName != null)
				{
					dc.EnvelopeName = ent.EnvelopeName;
				}
				if (ent.RoleFamily != null)
				{
					dc.RoleFamily = ent.RoleFamily;
				}
				dc.MustSign = ent.MustSign;
				dc.MustEncrypt = ent.MustEncrypt;
				dc.Id = ent.Id;
				// HasValue guards the nullable id, so an entity with no procedure-rules link
				// leaves the contract property untouched rather than writing null explicitly.
				if (ent.ProcedureRulesRolesId.HasValue)
				{
					dc.ProcedureRulesRolesId = ent.ProcedureRulesRolesId;
				}
			}

			return dc;
		}

		public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleDataContract> Transform(CustomList<Fenlalio.Receiver.Entities.Core.ContractDocumentRole> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleDataContract, Fenlalio.Receiver.Entities.Core.ContractDocumentRole>(ents, Transform);
		}

		/// <summary>
		/// Mirrors the outbound role mapping, with the same null guards on the optional fields. It
		/// also adds the MarkOld rule for positive Ids and copies VersionNumber.
		/// </summary>
		public static Fenlalio.Receiver.Entities.Core.ContractDocumentRole Transform(Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleDataContract dc) 
		{
			Fenlalio.Receiver.Entities.Core.ContractDocumentRole ent = null;
			if (dc != null)
			{
				ent = new Fenlalio.Receiver.Entities.Core.ContractDocumentRole();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
					ent.MarkOld();
				ent.RoleDescription = dc.RoleDescription;
				ent.IsMandatory = dc.IsMandatory;
				// When EnvelopeName or RoleFamily is null on the contract, the new entity keeps
				// its constructor value for that property.
				if (dc.EnvelopeName != null)
				{
					ent.EnvelopeName = dc.EnvelopeName;
				}
				if (dc.RoleFamily != null)
				{
					ent.RoleFamily = dc.RoleFamily;
				}
				ent.MustSign = dc.MustSign;
				ent.MustEncrypt = dc.MustEncrypt;
				ent.Id = dc.Id;
				if (dc.ProcedureRulesRolesId.HasValue)
				{
					ent.ProcedureRulesRolesId = dc.ProcedureRulesRolesId;
				}
				// The version number is carried over so the entity reflects the version the caller
				// last saw.
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}
		public static EntityList<Fenlalio.Receiver.Entities.Core.ContractDocumentRole> Transform(CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.Receiver.Entities.Core.ContractDocumentRole, Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleDataContract>(dcs, Transform);
		}

		#endregion ContractDocumentRoleDataContract

		#region FenlalioReceiverPackageOwnerDataContract

		/// <summary>
		/// The owner mapping copies only OwnerCode and OwnerType beyond the identity and audit
		/// fields.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageOwnerDataContract Transform(Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner ent) 
		{
			Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageOwnerDataContract dc = null;
			if (ent != null)
			{
				dc = new Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageOwnerDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.OwnerCode = ent.OwnerCode;
				dc.OwnerType = ent.OwnerType;
				dc.Id = ent.Id;
			}

			return dc;
		}

		public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageOwnerDataContract> Transform(CustomList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageOwnerDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner>(ents, Transform);
		}

		public static Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner Transform(Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageOwnerDataContract dc) 
		{
			Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner ent = null;
			if (dc != null)
			{
				ent = new Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner();
				ent.InternalUID = dc.InternalUID;
				// Same existing-entity rule as the other inbound mappings: only an Id greater than
				// zero triggers MarkOld.
				if (dc.Id > 0)
					ent.MarkOld();
				ent.OwnerCode = dc.OwnerCode;
				ent.OwnerType = dc.OwnerType;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}
		public static EntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner> Transform(CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageOwnerDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageOwner, Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageOwnerDataContract>(dcs, Transform);
		}

		#endregion FenlalioReceiverPackageOwnerDataContract

		#region SupplierInvitationDataContract

		/// <summary>
		/// Country is copied as a plain value, not passed through the Country Transform overloads
		/// above.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationDataContract Transform(Fenlalio.Receiver.Entities.Core.SupplierInvitation ent) 
		{
			Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationDataContract dc = null;
			if (ent != null)
			{
				dc = new Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.CompanyCode = ent.CompanyCode;
				dc.Country = ent.Country;
				dc.Id = ent.Id;
				// The link to the invitation list is copied only when present. Otherwise the
				// contract property stays at its default.
				if (ent.ProcedureRulesSupplierInvitationListId.HasValue)
				{
					dc.ProcedureRulesSupplierInvitationListId = ent.ProcedureRulesSupplierInvitationListId;
				}
			}

			return dc;
		}

		public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationDataContract> Transform(CustomList<Fenlalio.Receiver.Entities.Core.SupplierInvitation> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationDataContract, Fenlalio.Receiver.Entities.Core.SupplierInvitation>(ents, Transform);
		}

		public static Fenlalio.Receiver.Entities.Core.SupplierInvitation Transform(Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationDataContract dc) 
		{
			Fenlalio.Receiver.Entities.Core.SupplierInvitation ent = null;
			if (dc != null)
			{
				ent = new Fenlalio.Receiver.Entities.Core.SupplierInvitation();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
					ent.MarkOld();
				ent.Name = dc.Name;
				ent.CompanyCode = dc.CompanyCode;
				ent.Country = dc.Country;
				ent.Id = dc.Id;
				// With no list id in the contract, the entity property keeps its constructed value
				// instead of being set to null.
				if (dc.ProcedureRulesSupplierInvitationListId.HasValue)
				{
					ent.ProcedureRulesSupplierInvitationListId = dc.ProcedureRulesSupplierInvitationListId;
				}
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}
		public static EntityList<Fenlalio.Receiver.Entities.Core.SupplierInvitation> Transform(CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.Receiver.Entities.Core.SupplierInvitation, Fenlalio.Receiver.Services.Contracts.Core.SupplierInvitationDataContract>(dcs, Transform);
		}

		#endregion SupplierInvitationDataContract

		#region FenlalioReceiverEnvelopeDataContract

		/// <summary>
		/// The envelope mapping copies the flat reference, proposal, company and buyer fields. It
		/// then converts the three nested members separately, each guarded against null.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeDataContract Transform(Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope ent) 
		{
			Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeDataContract dc = null;
			if (ent != null)
			{
				dc = new Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.ProcedureReference = ent.ProcedureReference;
				dc.ProposalReference = ent.ProposalReference;
				dc.ProposalDescription = ent.ProposalDescription;
				dc.Country = ent.Country;
				dc.Username = ent.Username;
				dc.CompanyCode = ent.CompanyCode;
				dc.BuyerCountry = ent.BuyerCountry;
				dc.BuyerVat = ent.BuyerVat;
				// The document collections are converted by the documents adapter. A null
				// collection leaves the matching contract property unset instead of becoming an
				// empty list.
				if (ent.Documents != null)
				{
					dc.Documents = DocumentsServiceAdapter.Transform(ent.Documents);
				}
				if (ent.DocumentsRole != null)
				{
					dc.DocumentsRole = DocumentsServiceAdapter.Transform(ent.DocumentsRole);
				}
				// Receipt is converted by another Transform overload of this class, chosen by the
				// receipt's static type. A null receipt is skipped.
				if (ent.Receipt != null)
				{
					dc.Receipt = Transform(ent.Receipt);
				}
				dc.Id = ent.Id;
			}

			return dc;
		}

		/// <summary>
		/// Only entity-to-contract list conversion exists for envelopes here; each element goes
		/// through the single-envelope overload above.
		/// </summary>
		public static CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeDataContract> Transform(CustomList<Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverEnvelopeDataContract, Fenlalio.Receiver.Entities.Core.FenlalioReceiverEnvelope>(ents, Transform);
		}

		#endregion FenlalioReceiverEnvelopeDataContract

	}
}
