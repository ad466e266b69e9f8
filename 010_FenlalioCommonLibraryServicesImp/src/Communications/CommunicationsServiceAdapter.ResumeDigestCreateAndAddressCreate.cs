/*
 * Copies values between Communications entities and the data contracts used at the service
 * boundary, for ResumeDigest and CommunicationAddress. For the create contracts it converts in
 * both directions, and for CommunicationAddress it also builds update contracts. Each single-item
 * method returns null for null input and otherwise builds a new object field by field. Each list
 * overload hands its single-item method as a delegate to a generic helper that walks the list.
 * Overloads named Transform are chosen by the type of their argument, so the same name serves
 * contracts, lists and the nested Type and State values.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    
    
    /// <summary>
    /// SOA Services Adapters
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase {
        
        /// <summary>
        /// Transforms ResumeDigest entities to ResumeDigestCreateDataContract
        /// -------------------------------------------
        /// WARNING: This attribute group could be already evolved in the concrete class.
        /// -------------------------------------------
        /// </summary>
        /// 
        /// <returns>
        /// ResumeDigestCreateDataContract
        /// </returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest ent) {
            // The result stays null unless an entity is supplied, so a null entity yields a null
            // contract rather than an empty one.
            Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract retDC = null;
            // Only in this branch is a contract allocated, and every field is read from ent inside
            // it, so ent is never dereferenced when it is null.
            if ((ent != null)) {
                retDC = new Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract();
                retDC.InternalUID = ent.InternalUID;
                // Audit fields are copied by a shared helper rather than one by one, and only in
                // this entity-to-contract direction; the Transform methods that build entities
                // from contracts make no matching call.
                SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
                retDC.OwnerCompanyCode = ent.OwnerCompanyCode;
                retDC.NumberOfInvites = ent.NumberOfInvites;
                retDC.NumberOfOpportunitiesWithAccess = ent.NumberOfOpportunitiesWithAccess;
                retDC.NumberOfOpportunitiesAllMarkets = ent.NumberOfOpportunitiesAllMarkets;
                retDC.NumberOfAwards = ent.NumberOfAwards;
                retDC.NumberOfProposalsInEdition = ent.NumberOfProposalsInEdition;
                retDC.TotalOpportunities = ent.TotalOpportunities;
                // Id is copied as a plain value, with no check of its sign; the reverse Transform
                // is where a positive Id changes how the entity is set up.
                retDC.Id = ent.Id;
            }
            // Returns either the filled contract or null; callers of the list overload receive
            // whatever the list helper does with each of these results.
            return retDC;
        }
        
        /// <summary>
        /// Transforms ResumeDigest entities to ResumeDigestCreateDataContract
        /// </summary>
        /// 
        /// <returns>
        /// CustomListDataContract<ResumeDigestCreateDataContract>
        /// </returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest> ents) {
            // Passes the single-item overload above as a method group. The compiler picks it
            // because its parameter is a ResumeDigest entity, so each list element goes through
            // the same null check and field copy.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract, Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms ResumeDigestCreateDataContract contracts to ResumeDigest
        /// -------------------------------------------
        /// WARNING: This transformation could be already evolved in the concrete class.
        /// -------------------------------------------
        /// </summary>
        /// 
        /// <returns>
        /// ResumeDigest
        /// </returns>
        public static Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract dc) {
            // Mirrors TransformToCreateAttributeGroup in the other direction: a null contract
            // gives a null entity, otherwise a new ResumeDigest is filled from the contract.
            Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest retEnt = null;
            if ((dc != null)) {
                retEnt = new Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest();
                retEnt.InternalUID = dc.InternalUID;
                // MarkOld is called only for a strictly positive Id, and before any other property
                // is set. For example, a contract with Id 7 gets MarkOld, while Id 0 or a negative
                // Id leaves the entity as its constructor made it.
                if ((dc.Id > 0)) {
                    retEnt.MarkOld();
                }
                retEnt.OwnerCompanyCode = dc.OwnerCompanyCode;
                retEnt.NumberOfInvites = dc.NumberOfInvites;
                retEnt.NumberOfOpportunitiesWithAccess = dc.NumberOfOpportunitiesWithAccess;
                retEnt.NumberOfOpportunitiesAllMarkets = dc.NumberOfOpportunitiesAllMarkets;
                retEnt.NumberOfAwards = dc.NumberOfAwards;
                retEnt.NumberOfProposalsInEdition = dc.NumberOfProposalsInEdition;
                retEnt.TotalOpportunities = dc.TotalOpportunities;
                // Id is assigned last. The MarkOld decision above reads dc.Id directly, not
                // retEnt.Id, so moving this line does not change that decision.
                retEnt.Id = dc.Id;
            }
            return retEnt;
        }
        
        /// <summary>
        /// Transforms ResumeDigestCreateDataContract contracts to ResumeDigest
        /// </summary>
        /// 
        /// <returns>
        /// EntityList<ResumeDigest>
        /// </returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract> dcs) {
            // Reuses the single-contract Transform as the per-element converter. The generic
            // arguments give the entity type first and the contract type second, the reverse of
            // the order used by the entity-to-contract list helper.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest, Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms CommunicationAddress entities to CommunicationAddressCreateDataContract
        /// -------------------------------------------
        /// WARNING: This attribute group could be already evolved in the concrete class.
        /// -------------------------------------------
        /// </summary>
        /// 
        /// <returns>
        /// CommunicationAddressCreateDataContract
        /// </returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress ent) {
            // Same shape as the ResumeDigest version: null in gives null out. This entity adds
            // nested Type and State values and several optional fields that are copied only when
            // present.
            Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressCreateDataContract retDC = null;
            if ((ent != null)) {
                retDC = new Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressCreateDataContract();
                retDC.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
                retDC.GlobalIdentifier = ent.GlobalIdentifier;
                // Type and State are not copied directly. Each goes through another Transform
                // overload, chosen by the compile-time type of the value, so the contract holds
                // the converted form.
                retDC.Type = Transform(ent.Type);
                retDC.State = Transform(ent.State);
                retDC.RetryCounter = ent.RetryCounter;
                // This and the later null checks skip the assignment when the source is null. The
                // contract field then keeps whatever value the contract's constructor gave it
                // instead of being set to null explicitly.
                if ((ent.ErrorMessage != null)) {
                    retDC.ErrorMessage = ent.ErrorMessage;
                }
                if ((ent.AcknowledgeTimestamp != null)) {
                    retDC.AcknowledgeTimestamp = ent.AcknowledgeTimestamp;
                }
                if ((ent.ContentFilename != null)) {
                    retDC.ContentFilename = ent.ContentFilename;
                }
                // Updated, Id and UniqueIdentifier are assigned with no null check, unlike the
                // optional fields around them, so they are copied whatever their value.
                retDC.Updated = ent.Updated;
                retDC.Id = ent.Id;
                retDC.UniqueIdentifier = ent.UniqueIdentifier;
                // The four item Id fields are each guarded on their own. An entity linked to only
                // one of them, say OutboxItemSenderId, has only that field set on the contract.
                if ((ent.OutboxItemRecipientsId != null)) {
                    retDC.OutboxItemRecipientsId = ent.OutboxItemRecipientsId;
                }
                if ((ent.OutboxItemSenderId != null)) {
                    retDC.OutboxItemSenderId = ent.OutboxItemSenderId;
                }
                if ((ent.InboxItemRecipientsId != null)) {
                    retDC.InboxItemRecipientsId = ent.InboxItemRecipientsId;
                }
                if ((ent.InboxItemSenderId != null)) {
                    retDC.InboxItemSenderId = ent.InboxItemSenderId;
                }
            }
            return retDC;
        }
        
        /// <summary>
        /// Transforms CommunicationAddress entities to CommunicationAddressCreateDataContract
        /// </summary>
        /// 
        /// <returns>
        /// CustomListDataContract<CommunicationAddressCreateDataContract>
        /// </returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress> ents) {
            // Same pattern as the ResumeDigest list overload. Overload resolution on the
            // CommunicationAddress parameter picks the single-item method just above.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressCreateDataContract, Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms CommunicationAddressCreateDataContract contracts to CommunicationAddress
        /// -------------------------------------------
        /// WARNING: This transformation could be already evolved in the concrete class.
        /// -------------------------------------------
        /// </summary>
        /// 
        /// <returns>
        /// CommunicationAddress
        /// </returns>
        public static Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressCreateDataContract dc) {
            // Contract-to-entity twin of the method above, with the same null handling and the
            // same order of field assignments.
            Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress retEnt = null;
            if ((dc != null)) {
                retEnt = new Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress();
                retEnt.InternalUID = dc.InternalUID;
                // As for ResumeDigest, MarkOld is called for any Id above zero, before the other
                // fields are set.
                if ((dc.Id > 0)) {
                    retEnt.MarkOld();
                }
                retEnt.GlobalIdentifier = dc.GlobalIdentifier;
                // Converts the contract's Type and State back through their own Transform
                // overloads, so each side holds its own representation.
                retEnt.Type = Transform(dc.Type);
                retEnt.State = Transform(dc.State);
                retEnt.RetryCounter = dc.RetryCounter;
                // Null optional fields on the contract leave the entity property as constructed
                // rather than overwriting it with null.
                if ((dc.ErrorMessage != null)) {
                    retEnt.ErrorMessage = dc.ErrorMessage;
                }
                if ((dc.AcknowledgeTimestamp != null)) {
                    retEnt.AcknowledgeTimestamp = dc.AcknowledgeTimestamp;
                }
                if ((dc.ContentFilename != null)) {
                    retEnt.ContentFilename = dc.ContentFilename;
                }
                retEnt.Updated = dc.Updated;
                retEnt.Id = dc.Id;
                retEnt.UniqueIdentifier = dc.UniqueIdentifier;
                // Each of these four links is set only when the contract carries a value, matching
                // the checks in the entity-to-contract direction.
                if ((dc.OutboxItemRecipientsId != null)) {
                    retEnt.OutboxItemRecipientsId = dc.OutboxItemRecipientsId;
                }
                if ((dc.OutboxItemSenderId != null)) {
                    retEnt.OutboxItemSenderId = dc.OutboxItemSenderId;
                }
                if ((dc.InboxItemRecipientsId != null)) {
                    retEnt.InboxItemRecipientsId = dc.InboxItemRecipientsId;
                }
                if ((dc.InboxItemSenderId != null)) {
                    retEnt.InboxItemSenderId = dc.InboxItemSenderId;
                }
            }
            return retEnt;
        }
        
        /// <summary>
        /// Transforms CommunicationAddressCreateDataContract contracts to CommunicationAddress
        /// </summary>
        /// 
        /// <returns>
        /// EntityList<CommunicationAddress>
        /// </returns>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressCreateDataContract> dcs) {
            // Converts a contract list to an EntityList by applying the single-contract Transform
            // to each element; the element types here decide which Transform overload is passed.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress, Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressCreateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Transforms CommunicationAddress entities to CommunicationAddressUpdateDataContract
        /// -------------------------------------------
        /// WARNING: This attribute group could be already evolved in the concrete class.
        /// -------------------------------------------
        /// </summary>
        /// 
        /// <returns>
        /// CommunicationAddressUpdateDataContract
        /// </returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress ent) {
            // Builds the update contract with the same field copies and null checks as the create
            // contract for CommunicationAddress, plus the VersionNumber copied at the end.
            Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressUpdateDataContract retDC = null;
            if ((ent != null)) {
                retDC = new Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressUpdateDataContract();
                retDC.InternalUID = ent.InternalUID;
                // Audit fields are filled by the shared helper here too, so create and update
                // contracts get them the same way.
                SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
                retDC.GlobalIdentifier = ent.GlobalIdentifier;
                retDC.Type = Transform(ent.Type);
                retDC.State = Transform(ent.State);
                retDC.RetryCounter = ent.RetryCounter;
                if ((ent.ErrorMessage != null)) {
                    retDC.ErrorMessage = ent.ErrorMessage;
                }
                if ((ent.AcknowledgeTimestamp != null)) {
                    retDC.AcknowledgeTimestamp = ent.AcknowledgeTimestamp;
                }
                if ((ent.ContentFilename != null)) {
                    retDC.ContentFilename = ent.ContentFilename;
                }
                retDC.Updated = ent.Updated;
                retDC.Id = ent.Id;
                retDC.UniqueIdentifier = ent.UniqueIdentifier;
                if ((ent.OutboxItemRecipientsId != null)) {
                    retDC.OutboxItemRecipientsId = ent.OutboxItemRecipientsId;
                }
                if ((ent.OutboxItemSenderId != null)) {
                    retDC.OutboxItemSenderId = ent.OutboxItemSenderId;
                }
                if ((ent.InboxItemRecipientsId != null)) {
                    retDC.InboxItemRecipientsId = ent.InboxItemRecipientsId;
                }
                if ((ent.InboxItemSenderId != null)) {
                    retDC.InboxItemSenderId = ent.InboxItemSenderId;
                }
                // VersionNumber is the one field this update mapping copies that the create
                // mapping for the same entity does not.
                retDC.VersionNumber = ent.VersionNumber;
            }
            // Returns null when ent is null, otherwise the filled update contract.
            return retDC;
        }
        
        /// <summary>
        /// Transforms CommunicationAddress entities to CommunicationAddressUpdateDataContract
        /// </summary>
        /// 
        /// <returns>
        /// CustomListDataContract<CommunicationAddressUpdateDataContract>
        /// </returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress> ents) {
            // Same list pattern, but the method group names TransformToUpdateAttributeGroup, so
            // each element becomes an update contract that carries VersionNumber.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressUpdateDataContract, Fenlalio.CommonLibrary.Entities.Communications.CommunicationAddress>(ents, TransformToUpdateAttributeGroup);
        }
    }
}
