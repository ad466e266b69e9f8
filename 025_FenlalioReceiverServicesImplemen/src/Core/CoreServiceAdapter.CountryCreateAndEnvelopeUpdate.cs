namespace Fenlalio.Receiver.Services.Implementation.Core
{
    using Fenlalio.Receiver.Entities.Core;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Collections;
    
    
    /// <summary>
    /// Defines methods for translating data contracts of Core component into entities and vice versa.
    /// 
    /// All methods in this class are pure and without side effects (stateless methods).
    /// 
    /// Consumers must not use this class directly because it is intended for internal use by the component's service implementation.
    /// </summary>
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the data contract to FenlalioReceiverPackageDestination.
        /// </summary>
        /// <param name="dc">The transformed data contract.</param>
        /// <returns>The transformed entity.</returns>
        public static FenlalioReceiverPackageDestination Transform(FenlalioReceiverPackageDestinationUpdateDataContract dc)
        {
            FenlalioReceiverPackageDestination ent = null;
            // A null contract gives back null rather than an empty entity, so callers must check
            // the result before use.
            if ((dc != null))
            {
                ent = new FenlalioReceiverPackageDestination();
                // InternalUID is copied first and unchanged, so the entity and its contract keep
                // the same identity across the round trip.
                ent.InternalUID = dc.InternalUID;
                // An Id above zero marks the record as already stored. Zero or a negative Id
                // leaves the entity new, so a contract with Id 0 is treated as an insert.
                if ((dc.Id > 0))
                {
                    ent.MarkOld();
                }
                ent.PartyName = dc.PartyName;
                ent.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;
                ent.ProcedureProfileId = dc.ProcedureProfileId;
                ent.ProcedureDocumentId = dc.ProcedureDocumentId;
                // Id and VersionNumber are copied as they arrive. The version from the contract
                // travels with the entity to whatever later uses it.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms the custom list of data contracts to FenlalioReceiverPackageDestination type.
        /// </summary>
        /// <param name="dcs">The transformed data contracts.</param>
        /// <returns>The transformed entities.</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<FenlalioReceiverPackageDestination> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract> dcs)
        {
            // Each item goes through the single-item Transform overload above, so every item
            // follows the same Id and new-or-existing rule.
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms the entity to CountryCreateDataContract.
        /// </summary>
        /// <param name="ent">The transformed entity.</param>
        /// <returns>The resulting data contract.</returns>
        public static CountryCreateDataContract TransformToCreateAttributeGroup(Country ent)
        {
            CountryCreateDataContract dc = null;
            // A null entity gives back a null contract rather than an empty one.
            if ((ent != null))
            {
                dc = new CountryCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled only on the way out to a contract. The Transform methods
                // that build entities from contracts never copy them back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Code = ent.Code;
                dc.Name = ent.Name;
                // This create contract carries no VersionNumber, unlike the update contracts in
                // this class.
                dc.Id = ent.Id;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms the list of entities to custom list of CountryCreateDataContract type.
        /// </summary>
        /// <param name="ents">The transformed entities.</param>
        /// <returns>The resulting data contracts.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<CountryCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Country> ents)
        {
            // The per-item method above is applied to every entry, so a null entry in the list
            // follows its null rule.
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms the data contract to Country.
        /// </summary>
        /// <param name="dc">The transformed data contract.</param>
        /// <returns>The transformed entity.</returns>
        public static Country Transform(CountryCreateDataContract dc)
        {
            Country ent = null;
            if ((dc != null))
            {
                ent = new Country();
                ent.InternalUID = dc.InternalUID;
                // The same Id rule applies as for the destination: only a positive Id marks the
                // country as existing.
                if ((dc.Id > 0))
                {
                    ent.MarkOld();
                }
                ent.Code = dc.Code;
                ent.Name = dc.Name;
                ent.Id = dc.Id;
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms the custom list of data contracts to Country type.
        /// </summary>
        /// <param name="dcs">The transformed data contracts.</param>
        /// <returns>The transformed entities.</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Country> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<CountryCreateDataContract> dcs)
        {
            // Each contract in the list is converted by the single-item Transform for Country.
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms the entity to FenlalioReceiverEnvelopeUpdateDataContract.
        /// </summary>
        /// <param name="ent">The transformed entity.</param>
        /// <returns>The resulting data contract.</returns>
        public static FenlalioReceiverEnvelopeUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverEnvelope ent)
        {
            FenlalioReceiverEnvelopeUpdateDataContract dc = null;
            if ((ent != null))
            {
                dc = new FenlalioReceiverEnvelopeUpdateDataContract();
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
                // A nested collection is converted only when present. If it is null, the
                // contract's default for that field is left in place rather than being set to an
                // empty list.
                if ((ent.Documents != null))
                {
                    dc.Documents = Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Documents);
                }
                if ((ent.DocumentsRole != null))
                {
                    dc.DocumentsRole = Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.DocumentsRole);
                }
                if ((ent.Receipt != null))
                {
                    // The overload is picked by the static type of Receipt, so changing that
                    // property's type changes which conversion runs here.
                    dc.Receipt = Transform(ent.Receipt);
                }
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms the list of entities to custom list of FenlalioReceiverEnvelopeUpdateDataContract type.
        /// </summary>
        /// <param name="ents">The transformed entities.</param>
        /// <returns>The resulting data contracts.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<FenlalioReceiverEnvelopeUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiverEnvelope> ents)
        {
            // Envelopes are converted one at a time with TransformToUpdateAttributeGroup,
            // including their documents and receipt.
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms the data contract to FenlalioReceiverEnvelope.
        /// </summary>
        /// <param name="dc">The transformed data contract.</param>
        /// <returns>The transformed entity.</returns>
        public static FenlalioReceiverEnvelope Transform(FenlalioReceiverEnvelopeUpdateDataContract dc)
        {
            FenlalioReceiverEnvelope ent = null;
            if ((dc != null))
            {
                ent = new FenlalioReceiverEnvelope();
                ent.InternalUID = dc.InternalUID;
                // Only a positive Id marks the envelope as existing. The documents and receipt
                // below are converted by their own methods, each applying its own rule.
                if ((dc.Id > 0))
                {
                    ent.MarkOld();
                }
                ent.ProcedureReference = dc.ProcedureReference;
                ent.ProposalReference = dc.ProposalReference;
                ent.ProposalDescription = dc.ProposalDescription;
                ent.Country = dc.Country;
                ent.Username = dc.Username;
                ent.CompanyCode = dc.CompanyCode;
                ent.BuyerCountry = dc.BuyerCountry;
                ent.BuyerVat = dc.BuyerVat;
                // Documents, DocumentsRole and Receipt are built only when the contract holds
                // them. Otherwise the entity keeps whatever its constructor set.
                if ((dc.Documents != null))
                {
                    ent.Documents = Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Documents);
                }
                if ((dc.DocumentsRole != null))
                {
                    ent.DocumentsRole = Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.DocumentsRole);
                }
                if ((dc.Receipt != null))
                {
                    ent.Receipt = Transform(dc.Receipt);
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms the custom list of data contracts to FenlalioReceiverEnvelope type.
        /// </summary>
        /// <param name="dcs">The transformed data contracts.</param>
        /// <returns>The transformed entities.</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<FenlalioReceiverEnvelope> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<FenlalioReceiverEnvelopeUpdateDataContract> dcs)
        {
            // Each envelope contract goes through the single-item Transform, so nested documents
            // are rebuilt per envelope.
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms the entity to SupplierInvitationUpdateDataContract.
        /// </summary>
        /// <param name="ent">The transformed entity.</param>
        /// <returns>The resulting data contract.</returns>
        public static SupplierInvitationUpdateDataContract TransformToUpdateAttributeGroup(SupplierInvitation ent)
        {
            SupplierInvitationUpdateDataContract dc = null;
            if ((ent != null))
            {
                dc = new SupplierInvitationUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.CompanyCode = ent.CompanyCode;
                dc.Country = ent.Country;
                dc.Id = ent.Id;
                // The parent list id is copied only when it has a value. An invitation with no
                // parent leaves the contract's field at its default.
                if ((ent.ProcedureRulesSupplierInvitationListId.HasValue == true))
                {
                    dc.ProcedureRulesSupplierInvitationListId = ent.ProcedureRulesSupplierInvitationListId;
                }
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms the list of entities to custom list of SupplierInvitationUpdateDataContract type.
        /// </summary>
        /// <param name="ents">The transformed entities.</param>
        /// <returns>The resulting data contracts.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<SupplierInvitationUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<SupplierInvitation> ents)
        {
            // Each invitation is converted with the single-item method above.
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms the data contract to SupplierInvitation.
        /// </summary>
        /// <param name="dc">The transformed data contract.</param>
        /// <returns>The transformed entity.</returns>
        public static SupplierInvitation Transform(SupplierInvitationUpdateDataContract dc)
        {
            SupplierInvitation ent = null;
            if ((dc != null))
            {
                ent = new SupplierInvitation();
                ent.InternalUID = dc.InternalUID;
                // Only a positive Id marks the invitation as existing.
                if ((dc.Id > 0))
                {
                    ent.MarkOld();
                }
                ent.Name = dc.Name;
                ent.CompanyCode = dc.CompanyCode;
                ent.Country = dc.Country;
                ent.Id = dc.Id;
                // As in the other direction, a missing parent list id is not written and leaves
                // the entity's default.
                if ((dc.ProcedureRulesSupplierInvitationListId.HasValue == true))
                {
                    ent.ProcedureRulesSupplierInvitationListId = dc.ProcedureRulesSupplierInvitationListId;
                }
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms the custom list of data contracts to SupplierInvitation type.
        /// </summary>
        /// <param name="dcs">The transformed data contracts.</param>
        /// <returns>The transformed entities.</returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<SupplierInvitation> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<SupplierInvitationUpdateDataContract> dcs)
        {
            // Each invitation contract is converted by the single-item Transform.
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms the entity to ProcedureRulesUpdateDataContract.
        /// </summary>
        /// <param name="ent">The transformed entity.</param>
        /// <returns>The resulting data contract.</returns>
        public static ProcedureRulesUpdateDataContract TransformToUpdateAttributeGroup(ProcedureRules ent)
        {
            ProcedureRulesUpdateDataContract dc = null;
            if ((ent != null))
            {
                dc = new ProcedureRulesUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
                dc.ContractNoticeUniqueIdentifier = ent.ContractNoticeUniqueIdentifier;
                dc.Country = ent.Country;
                dc.BuyerCompanyCode = ent.BuyerCompanyCode;
                dc.BuyerName = ent.BuyerName;
                // The invitation list and the roles are converted only when present. If they are
                // null, the contract fields keep their defaults.
                if ((ent.SupplierInvitationList != null))
                {
                    // This reuses the list conversion for invitations, so each entry follows the
                    // single-item rules.
                    dc.SupplierInvitationList = Transform(ent.SupplierInvitationList);
                }
                if ((ent.Roles != null))
                {
                    dc.Roles = Transform(ent.Roles);
                }
                // ProcedureType is the only nested value here converted without a presence check
                // first.
                dc.ProcedureType = Transform(ent.ProcedureType);
                // Reference-type values are copied only when not null, so the contract's own
                // default is left in place when the entity has none.
                if ((ent.RequestReference != null))
                {
                    dc.RequestReference = ent.RequestReference;
                }
                // The nullable enums are converted through the adapters in the shared library, and
                // only when they hold a value.
                if ((ent.ReplyType.HasValue == true))
                {
                    dc.ReplyType = Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver.VortalreceiverServiceAdapter.Transform(ent.ReplyType);
                }
                if ((ent.SubmissionType.HasValue == true))
                {
                    dc.SubmissionType = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.SubmissionType);
                }
                if ((ent.ContractingAuthority != null))
                {
                    dc.ContractingAuthority = ent.ContractingAuthority;
                }
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms the list of entities to custom list of ProcedureRulesUpdateDataContract type.
        /// </summary>
        /// <param name="ents">The transformed entities.</param>
        /// <returns>The resulting data contracts.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureRulesUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<ProcedureRules> ents)
        {
            // Each ProcedureRules entity is converted with the single-item method, including its
            // invitations and roles.
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
    }
}
