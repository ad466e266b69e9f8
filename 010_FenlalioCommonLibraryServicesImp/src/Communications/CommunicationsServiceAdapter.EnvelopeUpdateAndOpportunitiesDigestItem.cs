#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Responsible of transforming entities and data contracts from and into each other.
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase {
        
        /// <summary>
        /// Transforms <see cref="CommunicationEnvelope"/> to <see cref="CommunicationEnvelopeUpdateDataContract"/>.
        /// </summary>
        /// <param name="ent"><see cref="CommunicationEnvelope"/> instance.</param>
        /// <returns><see cref="CommunicationEnvelopeUpdateDataContract"/> instance.</returns>
        public static CommunicationEnvelopeUpdateDataContract TransformToUpdateAttributeGroup(CommunicationEnvelope ent) {
            CommunicationEnvelopeUpdateDataContract dc = null;
            if ((ent != null)) {
                dc = new CommunicationEnvelopeUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied through the shared helper rather than field by field, so
                // this contract carries the same audit values as every other contract built by
                // this adapter.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.GlobalIdentifier = ent.GlobalIdentifier;
                // Sender is converted only when present; a null sender leaves the contract's
                // default in place instead of calling the nested transform with null.
                if ((ent.Sender != null)) {
                    dc.Sender = Transform(ent.Sender);
                }
                // The null guards on string fields leave the target's default untouched when the
                // source is null, so a default set by the contract's constructor survives.
                if ((ent.CompanyCode != null)) {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if ((ent.UserCode != null)) {
                    dc.UserCode = ent.UserCode;
                }
                // ContentType and Priority are converted unconditionally, so every envelope
                // carries both values even when the source holds the default.
                dc.ContentType = Transform(ent.ContentType);
                // OriginalContentType is optional; without HasValue the contract keeps its own
                // default rather than receiving a converted empty value.
                if (ent.OriginalContentType.HasValue) {
                    dc.OriginalContentType = Transform(ent.OriginalContentType);
                }
                if ((ent.ContentClassName != null)) {
                    dc.ContentClassName = ent.ContentClassName;
                }
                // ContentData is assigned without a null check, so a null payload on the source
                // becomes null on the target.
                dc.ContentData = ent.ContentData;
                if ((ent.ContentFilename != null)) {
                    dc.ContentFilename = ent.ContentFilename;
                }
                dc.Priority = Transform(ent.Priority);
                dc.Id = ent.Id;
                // UniqueIdentifier and VersionNumber travel with Id so the receiving side can
                // match the envelope to the stored record and compare versions.
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms a <see cref="CustomList{T}"/> of <see cref="CommunicationEnvelope"/> into a <see
        /// cref="CustomListDataContract{T}"/> of <see cref="CommunicationEnvelopeUpdateDataContract"/>.
        /// </summary>
        /// <param name="ents"><see cref="CustomList{T}"/> with <see cref="CommunicationEnvelope"/> instances.</param>
        /// <returns><see cref="CustomListDataContract{T}"/> with <see cref="CommunicationEnvelopeUpdateDataContract"/>
        /// instances.</returns>
        public static CustomListDataContract<CommunicationEnvelopeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CommunicationEnvelope> ents) {
            // Each element goes through the single-item overload; a null element therefore
            // produces a null contract entry.
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms <see cref="CommunicationEnvelopeUpdateDataContract"/> to <see cref="CommunicationEnvelope"/>.
        /// </summary>
        /// <param name="dc"><see cref="CommunicationEnvelopeUpdateDataContract"/> instance.</param>
        /// <returns><see cref="CommunicationEnvelope"/> instance.</returns>
        public static CommunicationEnvelope Transform(CommunicationEnvelopeUpdateDataContract dc) {
            CommunicationEnvelope ent = null;
            if ((dc != null)) {
                // The entity is new by default; the persisted state is decided only by the Id
                // check that follows.
                ent = new CommunicationEnvelope();
                ent.InternalUID = dc.InternalUID;
                if ((dc.Id > 0)) {
                    // A positive Id marks the entity as already persisted, so saving it is treated
                    // as an update rather than an insert; an Id of zero or less leaves the new
                    // entity in its default state.
                    ent.MarkOld();
                }
                ent.GlobalIdentifier = dc.GlobalIdentifier;
                // Mirrors the outgoing guard: a missing sender in the contract leaves the entity's
                // sender unset.
                if ((dc.Sender != null)) {
                    ent.Sender = Transform(dc.Sender);
                }
                if ((dc.CompanyCode != null)) {
                    ent.CompanyCode = dc.CompanyCode;
                }
                if ((dc.UserCode != null)) {
                    ent.UserCode = dc.UserCode;
                }
                // Both enum-like values are always converted back, matching the outgoing side
                // where they were always sent.
                ent.ContentType = Transform(dc.ContentType);
                if (dc.OriginalContentType.HasValue) {
                    ent.OriginalContentType = Transform(dc.OriginalContentType);
                }
                if ((dc.ContentClassName != null)) {
                    ent.ContentClassName = dc.ContentClassName;
                }
                // A null ContentData in the contract replaces any payload with null on the new
                // entity.
                ent.ContentData = dc.ContentData;
                if ((dc.ContentFilename != null)) {
                    ent.ContentFilename = dc.ContentFilename;
                }
                ent.Priority = Transform(dc.Priority);
                // Id is assigned after MarkOld, so the persisted state depends only on the
                // contract's Id and not on setting this property.
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> of <see cref="CommunicationEnvelopeUpdateDataContract"/>
        /// into a <see cref="EntityList"/> of <see cref="CommunicationEnvelope"/>.
        /// </summary>
        /// <param name="dcs"><see cref="CustomListDataContract{T}"/> with <see
        /// cref="CommunicationEnvelopeUpdateDataContract"/> instances.</param>
        /// <returns><see cref="EntityList"/> with <see cref="CommunicationEnvelope"/> instances.</returns>
        public static EntityList<CommunicationEnvelope> Transform(CustomListDataContract<CommunicationEnvelopeUpdateDataContract> dcs) {
            // A null element in the contract list becomes a null entity, since the single-item
            // overload returns null for null input.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms <see cref="OpportunitiesDigestItem"/> to <see
        /// cref="OpportunitiesDigestItemCreateDataContract"/>.
        /// </summary>
        /// <param name="ent"><see cref="OpportunitiesDigestItem"/> instance.</param>
        /// <returns><see cref="OpportunitiesDigestItemCreateDataContract"/> instance.</returns>
        public static OpportunitiesDigestItemCreateDataContract TransformToCreateAttributeGroup(OpportunitiesDigestItem ent) {
            // A null entity yields a null contract rather than an empty one.
            OpportunitiesDigestItemCreateDataContract dc = null;
            if ((ent != null)) {
                dc = new OpportunitiesDigestItemCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // The create contract still receives audit fields and the Id, so a caller can tell
                // from Id alone whether the item was already stored.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.ManagingAuthorityCompanyCode = ent.ManagingAuthorityCompanyCode;
                dc.ManagingAuthorityName = ent.ManagingAuthorityName;
                dc.ProcedureType = ent.ProcedureType;
                dc.RequestUniqueIdentifier = ent.RequestUniqueIdentifier;
                dc.RequestReference = ent.RequestReference;
                dc.RequestDescription = ent.RequestDescription;
                dc.FullLocation = ent.FullLocation;
                // Dates are copied as they stand, with no conversion or check that expiration
                // follows publishing.
                dc.PublishingDate = ent.PublishingDate;
                dc.ExpirationDate = ent.ExpirationDate;
                dc.Id = ent.Id;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms a <see cref="CustomList{T}"/> of <see cref="OpportunitiesDigestItem"/> into a <see
        /// cref="CustomListDataContract{T}"/> of <see cref="OpportunitiesDigestItemCreateDataContract"/>.
        /// </summary>
        /// <param name="ents"><see cref="CustomList{T}"/> with <see cref="OpportunitiesDigestItem"/> instances.</param>
        /// <returns><see cref="CustomListDataContract{T}"/> with <see cref="OpportunitiesDigestItemCreateDataContract"/>
        /// instances.</returns>
        public static CustomListDataContract<OpportunitiesDigestItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<OpportunitiesDigestItem> ents) {
            // Every item is converted with the create contract, which omits VersionNumber.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms <see cref="OpportunitiesDigestItemCreateDataContract"/> to <see
        /// cref="OpportunitiesDigestItem"/>.
        /// </summary>
        /// <param name="dc"><see cref="OpportunitiesDigestItemCreateDataContract"/> instance.</param>
        /// <returns><see cref="OpportunitiesDigestItem"/> instance.</returns>
        public static OpportunitiesDigestItem Transform(OpportunitiesDigestItemCreateDataContract dc) {
            // A null contract yields a null entity rather than an empty one.
            OpportunitiesDigestItem ent = null;
            if ((dc != null)) {
                ent = new OpportunitiesDigestItem();
                ent.InternalUID = dc.InternalUID;
                // Any Id above zero marks the item as existing even though it arrived in a create
                // contract; only an Id of zero or less keeps it new.
                if ((dc.Id > 0)) {
                    ent.MarkOld();
                }
                ent.ManagingAuthorityCompanyCode = dc.ManagingAuthorityCompanyCode;
                ent.ManagingAuthorityName = dc.ManagingAuthorityName;
                ent.ProcedureType = dc.ProcedureType;
                ent.RequestUniqueIdentifier = dc.RequestUniqueIdentifier;
                ent.RequestReference = dc.RequestReference;
                ent.RequestDescription = dc.RequestDescription;
                ent.FullLocation = dc.FullLocation;
                ent.PublishingDate = dc.PublishingDate;
                ent.ExpirationDate = dc.ExpirationDate;
                ent.Id = dc.Id;
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> of <see
        /// cref="OpportunitiesDigestItemCreateDataContract"/> into a <see cref="EntityList"/> of <see
        /// cref="OpportunitiesDigestItem"/>.
        /// </summary>
        /// <param name="dcs"><see cref="CustomListDataContract{T}"/> with <see
        /// cref="OpportunitiesDigestItemCreateDataContract"/> instances.</param>
        /// <returns><see cref="EntityList"/> with <see cref="OpportunitiesDigestItem"/> instances.</returns>
        public static EntityList<OpportunitiesDigestItem> Transform(CustomListDataContract<OpportunitiesDigestItemCreateDataContract> dcs) {
            // Items come back through the create overload, so their VersionNumber stays at the
            // entity's default.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms <see cref="OpportunitiesDigestItem"/> to <see
        /// cref="OpportunitiesDigestItemUpdateDataContract"/>.
        /// </summary>
        /// <param name="ent"><see cref="OpportunitiesDigestItem"/> instance.</param>
        /// <returns><see cref="OpportunitiesDigestItemUpdateDataContract"/> instance.</returns>
        public static OpportunitiesDigestItemUpdateDataContract TransformToUpdateAttributeGroup(OpportunitiesDigestItem ent) {
            // A null entity yields a null contract; otherwise every field is copied with no null
            // guard, unlike the envelope transform.
            OpportunitiesDigestItemUpdateDataContract dc = null;
            if ((ent != null)) {
                dc = new OpportunitiesDigestItemUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.ManagingAuthorityCompanyCode = ent.ManagingAuthorityCompanyCode;
                dc.ManagingAuthorityName = ent.ManagingAuthorityName;
                dc.ProcedureType = ent.ProcedureType;
                dc.RequestUniqueIdentifier = ent.RequestUniqueIdentifier;
                dc.RequestReference = ent.RequestReference;
                dc.RequestDescription = ent.RequestDescription;
                dc.FullLocation = ent.FullLocation;
                dc.PublishingDate = ent.PublishingDate;
                dc.ExpirationDate = ent.ExpirationDate;
                dc.Id = ent.Id;
                // VersionNumber is copied only in the update direction; the create contract omits
                // it, so a round trip through the create pair loses the version.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms a <see cref="CustomList{T}"/> of <see cref="OpportunitiesDigestItem"/> into a <see
        /// cref="CustomListDataContract{T}"/> of <see cref="OpportunitiesDigestItemUpdateDataContract"/>.
        /// </summary>
        /// <param name="ents"><see cref="CustomList{T}"/> with <see cref="OpportunitiesDigestItem"/> instances.</param>
        /// <returns><see cref="CustomListDataContract{T}"/> with <see cref="OpportunitiesDigestItemUpdateDataContract"/>
        /// instances.</returns>
        public static CustomListDataContract<OpportunitiesDigestItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<OpportunitiesDigestItem> ents) {
            // Uses the update contract, so each item keeps its VersionNumber.
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms <see cref="OpportunitiesDigestItemUpdateDataContract"/> to <see
        /// cref="OpportunitiesDigestItem"/>.
        /// </summary>
        /// <param name="dc"><see cref="OpportunitiesDigestItemUpdateDataContract"/> instance.</param>
        /// <returns><see cref="OpportunitiesDigestItem"/> instance.</returns>
        public static OpportunitiesDigestItem Transform(OpportunitiesDigestItemUpdateDataContract dc) {
            // A null contract yields a null entity.
            OpportunitiesDigestItem ent = null;
            if ((dc != null)) {
                ent = new OpportunitiesDigestItem();
                ent.InternalUID = dc.InternalUID;
                // Same rule as the other reverse transforms: an Id of 5 marks the item old, an Id
                // of 0 leaves it new.
                if ((dc.Id > 0)) {
                    ent.MarkOld();
                }
                ent.ManagingAuthorityCompanyCode = dc.ManagingAuthorityCompanyCode;
                ent.ManagingAuthorityName = dc.ManagingAuthorityName;
                ent.ProcedureType = dc.ProcedureType;
                ent.RequestUniqueIdentifier = dc.RequestUniqueIdentifier;
                ent.RequestReference = dc.RequestReference;
                ent.RequestDescription = dc.RequestDescription;
                ent.FullLocation = dc.FullLocation;
                ent.PublishingDate = dc.PublishingDate;
                ent.ExpirationDate = dc.ExpirationDate;
                ent.Id = dc.Id;
                // Carrying the version back onto the entity keeps it consistent with the value the
                // update contract was built from.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> of <see
        /// cref="OpportunitiesDigestItemUpdateDataContract"/> into a <see cref="EntityList"/> of <see
        /// cref="OpportunitiesDigestItem"/>.
        /// </summary>
        /// <param name="dcs"><see cref="CustomListDataContract{T}"/> with <see
        /// cref="OpportunitiesDigestItemUpdateDataContract"/> instances.</param>
        /// <returns><see cref="EntityList"/> with <see cref="OpportunitiesDigestItem"/> instances.</returns>
        public static EntityList<OpportunitiesDigestItem> Transform(CustomListDataContract<OpportunitiesDigestItemUpdateDataContract> dcs) {
            // Items come back with Id-driven persisted state and their version intact.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
    }
}
