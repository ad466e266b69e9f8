/*
 * Converts between service data contracts and core entities for procedure rules, contract document
 * roles, package owners, countries and package senders. Procedure rules only convert from contract
 * to entity; each of the other kinds has a pair. In that pair, the entity-to-contract method
 * copies fields and has SOAAdapter fill the audit fields, and the contract-to-entity method builds
 * a fresh entity, calls MarkOld when Id is positive, and copies fields back. The list overloads
 * pass the matching single-item method as a delegate to the base class helpers. Overloads share
 * names and differ only by parameter type, so the argument type decides which conversion runs.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Returns null for a null contract. Otherwise it builds a new ProcedureRules and pulls
        /// nested lists and types through other Transform overloads, including ones on the
        /// Vortalreceiver and Common adapters.
        /// </summary>
        public static ProcedureRules Transform(ProcedureRulesUpdateDataContract dc)
        {
            ProcedureRules ent = null;
            if (dc != null)
            {
                ent = new ProcedureRules();
                ent.InternalUID = dc.InternalUID;

                // The check reads dc.Id, so it does not depend on ent.Id being set later. For
                // example, Id 0 skips MarkOld, while Id 42 calls it before any field is copied.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.ProcedureRequestUniqueIdentifier = dc.ProcedureRequestUniqueIdentifier;
                ent.ContractNoticeUniqueIdentifier = dc.ContractNoticeUniqueIdentifier;
                ent.Country = dc.Country;
                ent.BuyerCompanyCode = dc.BuyerCompanyCode;
                ent.BuyerName = dc.BuyerName;

                // A null list on the contract is skipped, so the entity keeps whatever value its
                // constructor gave it rather than receiving null.
                if (dc.SupplierInvitationList != null)
                {
                    ent.SupplierInvitationList = Transform(dc.SupplierInvitationList);
                }

                if (dc.Roles != null)
                {
                    ent.Roles = Transform(dc.Roles);
                }

                // Unlike the neighbouring members, ProcedureType has no null guard here. A null
                // value goes straight to its Transform overload, and that overload's handling
                // decides the result.
                ent.ProcedureType = Transform(dc.ProcedureType);
                // Each guarded assignment leaves the entity's existing value in place when the
                // contract member is null, instead of overwriting it with null.
                if (dc.RequestReference != null) { ent.RequestReference = dc.RequestReference; }
                if (dc.ReplyType != null) { ent.ReplyType = VortalreceiverServiceAdapter.Transform(dc.ReplyType); }
                if (dc.SubmissionType != null) { ent.SubmissionType = CommonServiceAdapter.Transform(dc.SubmissionType); }
                if (dc.ContractingAuthority != null) { ent.ContractingAuthority = dc.ContractingAuthority; }

                // Id and VersionNumber are copied last. The VersionNumber comes from the update
                // contract, so the caller's version travels into the entity.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// The method group Transform resolves to the ProcedureRulesUpdateDataContract overload
        /// above, which the base helper applies to each item.
        /// </summary>
        public static EntityList<ProcedureRules> Transform(CustomListDataContract<Contracts.Core.ProcedureRulesUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ProcedureRules, Contracts.Core.ProcedureRulesUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Returns null for a null entity. Otherwise it fills a create contract, copying audit
        /// fields through SOAAdapter and no VersionNumber.
        /// </summary>
        public static Contracts.Core.ContractDocumentRoleCreateDataContract TransformToCreateAttributeGroup(Entities.Core.ContractDocumentRole ent)
        {
            Contracts.Core.ContractDocumentRoleCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Contracts.Core.ContractDocumentRoleCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.RoleDescription = ent.RoleDescription;
                dc.IsMandatory = ent.IsMandatory;
                // EnvelopeName, RoleFamily and ProcedureRulesRolesId are copied only when
                // non-null, so the contract keeps its default for absent values. MustSign,
                // MustEncrypt and IsMandatory are copied as they are.
                if (ent.EnvelopeName != null) { dc.EnvelopeName = ent.EnvelopeName; }
                if (ent.RoleFamily != null) { dc.RoleFamily = ent.RoleFamily; }
                dc.MustSign = ent.MustSign;
                dc.MustEncrypt = ent.MustEncrypt;
                dc.Id = ent.Id;
                if (ent.ProcedureRulesRolesId != null) { dc.ProcedureRulesRolesId = ent.ProcedureRulesRolesId; }
            }
            return dc;
        }

        /// <summary>
        /// Delegates per-item conversion to the single ContractDocumentRole overload above, chosen
        /// by its parameter type.
        /// </summary>
        public static CustomListDataContract<Contracts.Core.ContractDocumentRoleCreateDataContract> TransformToCreateAttributeGroup(CustomList<Entities.Core.ContractDocumentRole> ents)
        {
            return TransformEntityListToDataContractList<Contracts.Core.ContractDocumentRoleCreateDataContract, Entities.Core.ContractDocumentRole>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Reverse of the create-contract mapping. Audit fields set on the contract are not copied
        /// back onto the entity.
        /// </summary>
        public static Entities.Core.ContractDocumentRole Transform(Contracts.Core.ContractDocumentRoleCreateDataContract dc)
        {
            Entities.Core.ContractDocumentRole ent = null;

            if (dc != null)
            {
                ent = new Entities.Core.ContractDocumentRole();
                ent.InternalUID = dc.InternalUID;

                // A role arriving with Id 7 is marked old, while one with Id 0 stays as
                // constructed. The Id itself is assigned further down.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.RoleDescription = dc.RoleDescription;
                ent.IsMandatory = dc.IsMandatory;
                if (dc.EnvelopeName != null) { ent.EnvelopeName = dc.EnvelopeName; }
                if (dc.RoleFamily != null) { ent.RoleFamily = dc.RoleFamily; }
                ent.MustSign = dc.MustSign;
                ent.MustEncrypt = dc.MustEncrypt;

                ent.Id = dc.Id;
                if (dc.ProcedureRulesRolesId != null) { ent.ProcedureRulesRolesId = dc.ProcedureRulesRolesId; }
            }

            return ent;
        }

        /// <summary>
        /// Applies the ContractDocumentRoleCreateDataContract overload above to each item through
        /// the base helper.
        /// </summary>
        public static EntityList<Entities.Core.ContractDocumentRole> Transform(CustomListDataContract<Contracts.Core.ContractDocumentRoleCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Entities.Core.ContractDocumentRole, Contracts.Core.ContractDocumentRoleCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Copies OwnerCode, OwnerType and Id with no null guards, plus audit fields via
        /// SOAAdapter. A null entity yields a null contract.
        /// </summary>
        public static Contracts.Core.FenlalioReceiverPackageOwnerCreateDataContract TransformToCreateAttributeGroup(Entities.Core.FenlalioReceiverPackageOwner ent)
        {
            Contracts.Core.FenlalioReceiverPackageOwnerCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Contracts.Core.FenlalioReceiverPackageOwnerCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.OwnerCode = ent.OwnerCode;
                dc.OwnerType = ent.OwnerType;
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// The delegate resolves to the FenlalioReceiverPackageOwner overload directly above.
        /// </summary>
        public static CustomListDataContract<Contracts.Core.FenlalioReceiverPackageOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<Entities.Core.FenlalioReceiverPackageOwner> ents)
        {
            return TransformEntityListToDataContractList<Contracts.Core.FenlalioReceiverPackageOwnerCreateDataContract, Entities.Core.FenlalioReceiverPackageOwner>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Builds a fresh owner entity and calls MarkOld only for a positive Id. The audit fields
        /// carried by the contract are dropped.
        /// </summary>
        public static Entities.Core.FenlalioReceiverPackageOwner Transform(Contracts.Core.FenlalioReceiverPackageOwnerCreateDataContract dc)
        {
            Entities.Core.FenlalioReceiverPackageOwner ent = null;

            if (dc != null)
            {
                ent = new Entities.Core.FenlalioReceiverPackageOwner();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.OwnerCode = dc.OwnerCode;
                ent.OwnerType = dc.OwnerType;

                ent.Id = dc.Id;
            }

            return ent;
        }

        /// <summary>
        /// Item conversion uses the owner create-contract overload above.
        /// </summary>
        public static EntityList<Entities.Core.FenlalioReceiverPackageOwner> Transform(CustomListDataContract<Contracts.Core.FenlalioReceiverPackageOwnerCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Entities.Core.FenlalioReceiverPackageOwner, Contracts.Core.FenlalioReceiverPackageOwnerCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Maps to an update contract, which, unlike the create contracts in this file, also
        /// carries VersionNumber alongside Id and the audit fields.
        /// </summary>
        public static Contracts.Core.CountryUpdateDataContract TransformToUpdateAttributeGroup(Entities.Core.Country ent)
        {
            Contracts.Core.CountryUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new Contracts.Core.CountryUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Code = ent.Code;
                dc.Name = ent.Name;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// The delegate resolves to the Country overload directly above.
        /// </summary>
        public static CustomListDataContract<Contracts.Core.CountryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Entities.Core.Country> ents)
        {
            return TransformEntityListToDataContractList<Contracts.Core.CountryUpdateDataContract, Entities.Core.Country>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Restores Code, Name, Id and VersionNumber. A positive Id such as 3 triggers MarkOld, so
        /// the round trip with the method above keeps both Id and version.
        /// </summary>
        public static Entities.Core.Country Transform(Contracts.Core.CountryUpdateDataContract dc)
        {
            Entities.Core.Country ent = null;

            if (dc != null)
            {
                ent = new Entities.Core.Country();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Code = dc.Code;
                ent.Name = dc.Name;

                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Item conversion uses the CountryUpdateDataContract overload above.
        /// </summary>
        public static EntityList<Entities.Core.Country> Transform(CustomListDataContract<Contracts.Core.CountryUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Entities.Core.Country, Contracts.Core.CountryUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Copies party and sender details plus audit fields. Only PartyName and SenderEmail are
        /// null-guarded, and every other member is copied even when null.
        /// </summary>
        public static Contracts.Core.FenlalioReceiverPackageSenderCreateDataContract TransformToCreateAttributeGroup(Entities.Core.FenlalioReceiverPackageSender ent)
        {
            Contracts.Core.FenlalioReceiverPackageSenderCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new Contracts.Core.FenlalioReceiverPackageSenderCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.PartyExternalId = ent.PartyExternalId;
                dc.PartyExternalIdType = ent.PartyExternalIdType;
                dc.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
                if (ent.PartyName != null) { dc.PartyName = ent.PartyName; }
                dc.PartyCountry = ent.PartyCountry;
                dc.SenderUserCode = ent.SenderUserCode;
                if (ent.SenderEmail != null) { dc.SenderEmail = ent.SenderEmail; }
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// The delegate resolves to the FenlalioReceiverPackageSender overload directly above.
        /// </summary>
        public static CustomListDataContract<Contracts.Core.FenlalioReceiverPackageSenderCreateDataContract> TransformToCreateAttributeGroup(CustomList<Entities.Core.FenlalioReceiverPackageSender> ents)
        {
            return TransformEntityListToDataContractList<Contracts.Core.FenlalioReceiverPackageSenderCreateDataContract, Entities.Core.FenlalioReceiverPackageSender>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Mirrors the entity-to-contract mapping above, with the same null guards on PartyName and
        /// SenderEmail. It calls MarkOld when Id is positive, and it does not restore audit fields.
        /// </summary>
        public static Entities.Core.FenlalioReceiverPackageSender Transform(Contracts.Core.FenlalioReceiverPackageSenderCreateDataContract dc)
        {
            Entities.Core.FenlalioReceiverPackageSender ent = null;

            if (dc != null)
            {
                ent = new Entities.Core.FenlalioReceiverPackageSender();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.PartyExternalId = dc.PartyExternalId;
                ent.PartyExternalIdType = dc.PartyExternalIdType;
                ent.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;
                if (dc.PartyName != null) { ent.PartyName = dc.PartyName; }
                ent.PartyCountry = dc.PartyCountry;
                ent.SenderUserCode = dc.SenderUserCode;
                if (dc.SenderEmail != null) { ent.SenderEmail = dc.SenderEmail; }

                // Id is assigned after MarkOld. The decision to mark is based on the contract's
                // Id, not on the entity's.
                ent.Id = dc.Id;
            }

            return ent;
        }
    }
}
