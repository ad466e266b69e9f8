/*
 * Converts communication records between their internal entity form and the data contract form
 * used at the service boundary, one record or one list at a time. The entity-to-contract overloads
 * copy each field, fill the audit fields through SOAAdapter, and convert nested values by calling
 * the matching Transform overload. The contract-to-entity overloads also flag an entity as already
 * existing when its Id is above zero, and they copy VersionNumber. The list overloads pass each
 * item to the matching single-item Transform through helpers on ServiceAdapterBase. Overloads
 * differ only by parameter type, so the argument's static type decides which conversion runs.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using System;
using System.Security.Principal;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// Transforms communication entities into data contracts and data contracts back into entities,
    /// both for single items and for lists.
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Converts a contract list to an entity list. The Transform method group here resolves to
		/// the single-item overload whose parameter is
		/// PlatformExternalItemIntegrationErrorsDataContract, because the generic arguments fix the
		/// delegate type the helper expects.
		/// </summary>
		public static EntityList<PlatformExternalItemIntegrationErrors> Transform(CustomListDataContract<PlatformExternalItemIntegrationErrorsDataContract> dcs)
        {
            return TransformDataContractListToEntityList<PlatformExternalItemIntegrationErrors, PlatformExternalItemIntegrationErrorsDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a contract from an address field entity and returns null for a null entity, so
        /// callers can pass optional values straight through. Only this direction fills audit
        /// fields; VersionNumber is copied only in the reverse direction.
        /// </summary>
        public static CommunicationAddressFieldDataContract Transform(CommunicationAddressField ent)
        {
            CommunicationAddressFieldDataContract dc = null;
            if (ent != null)
            {
                dc = new CommunicationAddressFieldDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit values are not assigned one by one here. The shared SOAAdapter helper sets
                // them after the contract exists and after InternalUID has been copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            
                // Name goes through another Transform overload, chosen by the static type of
                // ent.Name, so the nested value is converted too rather than copied as is.
                dc.Name = Transform(ent.Name);
                
                dc.Value = ent.Value;
                
                // A null filename is not copied, so the contract keeps whatever value its
                // constructor gave the property. A non-null value, including an empty one, is
                // copied.
                if (ent.ContentFilename != null)
                {
                    dc.ContentFilename = ent.ContentFilename;
                }
                
                dc.Updated = ent.Updated;
                
                dc.Id = ent.Id;
                
                // The nullable link to the parent address is assigned only when it has a value;
                // otherwise the contract's constructed value stays in place.
                if (ent.CommunicationAddressFieldsId.HasValue)
                {
                    dc.CommunicationAddressFieldsId = ent.CommunicationAddressFieldsId;
                }
                
            }
            
            return dc;
        }

        /// <summary>
        /// Converts an entity list by applying the single-item overload above to each element,
        /// which the generic arguments select from the method group.
        /// </summary>
        public static CustomListDataContract<CommunicationAddressFieldDataContract> Transform(CustomList<CommunicationAddressField> ents)
        {
            return TransformEntityListToDataContractList<CommunicationAddressFieldDataContract, CommunicationAddressField>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds an entity from a contract and returns null for a null contract. Audit fields
        /// are not read back from the contract, but VersionNumber is, so the entity carries the
        /// version the caller last saw.
        /// </summary>
        public static CommunicationAddressField Transform(CommunicationAddressFieldDataContract dc)
        {
            CommunicationAddressField ent = null;
            if (dc != null)
            {
                ent = new CommunicationAddressField();
                ent.InternalUID = dc.InternalUID;

                // Only a positive Id counts as a stored record. For example, Id 42 calls MarkOld,
                // while Id 0 or a negative Id leaves the entity as newly constructed. The check
                // reads the contract's Id before the entity's Id is assigned.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                
                ent.Name = Transform(dc.Name);
                
                ent.Value = dc.Value;
                
                if (dc.ContentFilename != null)
                {
                    ent.ContentFilename = dc.ContentFilename;
                }
                
                ent.Updated = dc.Updated;
                
                ent.Id = dc.Id;
                
                if (dc.CommunicationAddressFieldsId.HasValue)
                {
                    ent.CommunicationAddressFieldsId = dc.CommunicationAddressFieldsId;
                }
                
                // VersionNumber is copied last and without a guard, so every contract's value,
                // including zero, reaches the entity.
                ent.VersionNumber = dc.VersionNumber;
                
            }

            return ent;
        }

        /// <summary>
        /// Applies the contract-to-entity overload above to each element and returns the result as
        /// an EntityList.
        /// </summary>
        public static EntityList<CommunicationAddressField> Transform(CustomListDataContract<CommunicationAddressFieldDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CommunicationAddressField, CommunicationAddressFieldDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a notice contract. All string identifiers are copied only when they are not null.
        /// ProcedureProfileVersion and Id are always assigned.
        /// </summary>
        public static NegotiationNoticeDataContract Transform(NegotiationNotice ent)
        {
            NegotiationNoticeDataContract dc = null;
            if (ent != null)
            {
                dc = new NegotiationNoticeDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            
                if (ent.UniqueIdentifier != null)
                {
                    dc.UniqueIdentifier = ent.UniqueIdentifier;
                }
                
                if (ent.RoundNoticeIdentifier != null)
                {
                    dc.RoundNoticeIdentifier = ent.RoundNoticeIdentifier;
                }
                
                if (ent.ProcedureRequestUniqueIdentifier != null)
                {
                    dc.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
                }
                
                if (ent.PPI != null)
                {
                    dc.PPI = ent.PPI;
                }
                
                if (ent.ProcedureProfileName != null)
                {
                    dc.ProcedureProfileName = ent.ProcedureProfileName;
                }
                
                // ProcedureProfileVersion has no null check, so it is copied even when other
                // fields are skipped.
                dc.ProcedureProfileVersion = ent.ProcedureProfileVersion;
                
                if (ent.RequestDocUniqueName != null)
                {
                    dc.RequestDocUniqueName = ent.RequestDocUniqueName;
                }
                
                dc.Id = ent.Id;
                
            }
            
            return dc;
        }

        public static CustomListDataContract<NegotiationNoticeDataContract> Transform(CustomList<NegotiationNotice> ents)
        {
            return TransformEntityListToDataContractList<NegotiationNoticeDataContract, NegotiationNotice>(ents, Transform);
        }

        /// <summary>
        /// Mirrors the notice-to-contract mapping field for field, adds MarkOld for a positive Id,
        /// and adds VersionNumber. A null contract gives null.
        /// </summary>
        public static NegotiationNotice Transform(NegotiationNoticeDataContract dc)
        {
            NegotiationNotice ent = null;
            if (dc != null)
            {
                ent = new NegotiationNotice();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                
                if (dc.UniqueIdentifier != null)
                {
                    ent.UniqueIdentifier = dc.UniqueIdentifier;
                }
                
                if (dc.RoundNoticeIdentifier != null)
                {
                    ent.RoundNoticeIdentifier = dc.RoundNoticeIdentifier;
                }
                
                if (dc.ProcedureRequestUniqueIdentifier != null)
                {
                    ent.ProcedureRequestUniqueIdentifier = dc.ProcedureRequestUniqueIdentifier;
                }
                
                if (dc.PPI != null)
                {
                    ent.PPI = dc.PPI;
                }
                
                if (dc.ProcedureProfileName != null)
                {
                    ent.ProcedureProfileName = dc.ProcedureProfileName;
                }
                
                ent.ProcedureProfileVersion = dc.ProcedureProfileVersion;
                
                if (dc.RequestDocUniqueName != null)
                {
                    ent.RequestDocUniqueName = dc.RequestDocUniqueName;
                }
                
                ent.Id = dc.Id;
                
                ent.VersionNumber = dc.VersionNumber;
                
            }

            return ent;
        }

        public static EntityList<NegotiationNotice> Transform(CustomListDataContract<NegotiationNoticeDataContract> dcs)
        {
            return TransformDataContractListToEntityList<NegotiationNotice, NegotiationNoticeDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a mail contact contract. Code is guarded against null, while both owner values
        /// are always converted through their own Transform overloads.
        /// </summary>
        public static CustomMailContactDataContract Transform(CustomMailContact ent)
        {
            CustomMailContactDataContract dc = null;
            if (ent != null)
            {
                dc = new CustomMailContactDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            
                if (ent.Code != null)
                {
                    dc.Code = ent.Code;
                }
                
                // OwnerType and OwnerSide each go to the overload that matches their type.
                // Swapping the two assignments would mix the values up without any error.
                dc.OwnerType = Transform(ent.OwnerType);
                
                dc.OwnerSide = Transform(ent.OwnerSide);
                
                dc.Id = ent.Id;
                
            }
            
            return dc;
        }

        public static CustomListDataContract<CustomMailContactDataContract> Transform(CustomList<CustomMailContact> ents)
        {
            return TransformEntityListToDataContractList<CustomMailContactDataContract, CustomMailContact>(ents, Transform);
        }

        /// <summary>
        /// Converts a contact contract back to an entity. It marks a positive Id as existing and
        /// carries VersionNumber, as the other contract-to-entity overloads here do.
        /// </summary>
        public static CustomMailContact Transform(CustomMailContactDataContract dc)
        {
            CustomMailContact ent = null;
            if (dc != null)
            {
                ent = new CustomMailContact();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                
                if (dc.Code != null)
                {
                    ent.Code = dc.Code;
                }
                
                ent.OwnerType = Transform(dc.OwnerType);
                
                ent.OwnerSide = Transform(dc.OwnerSide);
                
                ent.Id = dc.Id;
                
                ent.VersionNumber = dc.VersionNumber;
                
            }

            return ent;
        }

        public static EntityList<CustomMailContact> Transform(CustomListDataContract<CustomMailContactDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CustomMailContact, CustomMailContactDataContract>(dcs, Transform);
        }

	    /// <summary>
	    /// Builds an address contract with its delivery details: retry count, error text,
	    /// acknowledgement time, and the optional links to inbox or outbox items. A null entity
	    /// gives null.
	    /// </summary>
	    public static CommunicationAddressDataContract Transform(CommunicationAddress ent)
        {
            CommunicationAddressDataContract dc = null;
            if (ent != null)
            {
                dc = new CommunicationAddressDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            
                dc.GlobalIdentifier = ent.GlobalIdentifier;
                
                // Type and State are converted by their own overloads, so new values in those
                // types must also be handled there.
                dc.Type = Transform(ent.Type);
                
                dc.State = Transform(ent.State);
                
                dc.RetryCounter = ent.RetryCounter;
                
                if (ent.ErrorMessage != null)
                {
                    dc.ErrorMessage = ent.ErrorMessage;
                }
                
                // The acknowledgement time is copied only when it has a value. A missing time
                // leaves the contract property as constructed.
                if (ent.AcknowledgeTimestamp.HasValue)
                {
                    dc.AcknowledgeTimestamp = ent.AcknowledgeTimestamp;
                }
                
                if (ent.ContentFilename != null)
                {
                    dc.ContentFilename = ent.ContentFilename;
                }
                
                dc.Updated = ent.Updated;
                
                dc.Id = ent.Id;
                
                // Unlike in the notice mapping, UniqueIdentifier is assigned here with no null
                // check.
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                
                // Each of the four nullable item links is checked and copied on its own. An
                // address can carry any mix of them, for example only OutboxItemRecipientsId, and
                // the others stay as constructed.
                if (ent.OutboxItemRecipientsId.HasValue)
                {
                    dc.OutboxItemRecipientsId = ent.OutboxItemRecipientsId;
                }
                
                if (ent.OutboxItemSenderId.HasValue)
                {
                    dc.OutboxItemSenderId = ent.OutboxItemSenderId;
                }
                
                if (ent.InboxItemRecipientsId.HasValue)
                {
                    dc.InboxItemRecipientsId = ent.InboxItemRecipientsId;
                }
                
                if (ent.InboxItemSenderId.HasValue)
                {
                    dc.InboxItemSenderId = ent.InboxItemSenderId;
                }
                
            }
            
            return dc;
        }

        /// <summary>
        /// Converts an address entity list by applying the entity-to-contract overload above to
        /// each element.
        /// </summary>
        public static CustomListDataContract<CommunicationAddressDataContract> Transform(CustomList<CommunicationAddress> ents)
        {
            return TransformEntityListToDataContractList<CommunicationAddressDataContract, CommunicationAddress>(ents, Transform);
        }
    }
}
