/*
 * Converts between domain entities and service data contracts for communication addresses, mail
 * contacts, opportunities digest items, platform external item data and invitation notices. Each
 * single-item Transform returns null for null input; otherwise it builds a new object and copies
 * fields one at a time. The list overloads pass the matching single-item Transform as a method
 * group to the base-class helpers, and the compiler picks the overload from the element type. The
 * entity-to-contract methods shown fill audit fields through
 * SOAAdapter.SetAuditFieldsInDataContract. The contract-to-entity methods call MarkOld for
 * positive Ids and copy VersionNumber.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;


namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a CommunicationAddress from its contract; a null contract yields null rather than
        /// an exception.
        /// </summary>
        public static CommunicationAddress Transform(CommunicationAddressDataContract dc)
        {
            CommunicationAddress ent = null;
            if (dc != null)
            {
                ent = new CommunicationAddress();
                ent.InternalUID = dc.InternalUID;
                // MarkOld is chosen from the contract's Id before ent.Id is assigned further down,
                // so the test reads the incoming value: Id 15 calls MarkOld, while Id 0 or a
                // negative Id leaves the entity as newly constructed.
                if (dc.Id > 0) ent.MarkOld();
                ent.GlobalIdentifier = dc.GlobalIdentifier;
                // Type and State go through other Transform overloads, picked by the static types
                // of dc.Type and dc.State.
                ent.Type = Transform(dc.Type);
                ent.State = Transform(dc.State);
                ent.RetryCounter = dc.RetryCounter;
                // Only non-null text overwrites the entity, so a null in the contract leaves
                // whatever value the new entity already holds.
                if (dc.ErrorMessage != null)
                    ent.ErrorMessage = dc.ErrorMessage;
                // Assigned only when a value is present, so an empty timestamp never replaces the
                // entity's own value.
                if (dc.AcknowledgeTimestamp.HasValue)
                    ent.AcknowledgeTimestamp = dc.AcknowledgeTimestamp;
                if (dc.ContentFilename != null)
                    ent.ContentFilename = dc.ContentFilename;
                ent.Updated = dc.Updated;
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                // Each of these four ids is unwrapped only when it has a value; an absent id
                // leaves the entity's property untouched.
                if (dc.OutboxItemRecipientsId.HasValue) ent.OutboxItemRecipientsId = dc.OutboxItemRecipientsId.Value;
                if (dc.OutboxItemSenderId.HasValue) ent.OutboxItemSenderId = dc.OutboxItemSenderId.Value;
                if (dc.InboxItemRecipientsId.HasValue) ent.InboxItemRecipientsId = dc.InboxItemRecipientsId.Value;
                if (dc.InboxItemSenderId.HasValue) ent.InboxItemSenderId = dc.InboxItemSenderId.Value;
                // VersionNumber is copied unconditionally, so the entity carries the version
                // number that came in on the contract.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Converts each element through the single-item Transform above, with the base helper
        /// handling the list itself.
        /// </summary>
        public static EntityList<CommunicationAddress> Transform(CustomListDataContract<CommunicationAddressDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CommunicationAddress, CommunicationAddressDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a mail contact contract from the entity, or returns null for a null entity.
        /// </summary>
        public static MailContactDataContract Transform(MailContact ent)
        {
            MailContactDataContract dc = null;
            if (ent != null)
            {
                dc = new MailContactDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled by the shared helper, not copied one by one here.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.EmailAddress = ent.EmailAddress;
                // DisplayName is guarded against null, but EmailAddress above is copied as is,
                // null included.
                if (ent.DisplayName != null)
                    dc.DisplayName = ent.DisplayName;
                dc.Id = ent.Id;
                // The receiver and sender ids go onto the contract only when the entity has them.
                if (ent.MailMessageReceiversId.HasValue) dc.MailMessageReceiversId = ent.MailMessageReceiversId.Value;
                if (ent.MailMessageSenderId.HasValue) dc.MailMessageSenderId = ent.MailMessageSenderId.Value;
            }
            return dc;
        }

        /// <summary>
        /// Maps a list of mail contacts into a contract list by reusing the single-item overload
        /// for each element.
        /// </summary>
        public static CustomListDataContract<MailContactDataContract> Transform(CustomList<MailContact> ents)
        {
            return TransformEntityListToDataContractList<MailContactDataContract, MailContact>(ents, Transform);
        }

        /// <summary>
        /// Reverse of the entity-to-contract mapping, plus MarkOld and VersionNumber, which only
        /// this direction handles.
        /// </summary>
        public static MailContact Transform(MailContactDataContract dc)
        {
            MailContact ent = null;
            if (dc != null)
            {
                ent = new MailContact();
                ent.InternalUID = dc.InternalUID;
                // With a positive Id, for example 7, MarkOld is called; with 0 it is not.
                if (dc.Id > 0) ent.MarkOld();
                ent.EmailAddress = dc.EmailAddress;
                if (dc.DisplayName != null)
                    ent.DisplayName = dc.DisplayName;
                ent.Id = dc.Id;
                if (dc.MailMessageReceiversId.HasValue) ent.MailMessageReceiversId = dc.MailMessageReceiversId.Value;
                if (dc.MailMessageSenderId.HasValue) ent.MailMessageSenderId = dc.MailMessageSenderId.Value;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<MailContact> Transform(CustomListDataContract<MailContactDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MailContact, MailContactDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Every field is copied with no null guard, so null values in the entity reach the
        /// contract unchanged.
        /// </summary>
        public static OpportunitiesDigestItemDataContract Transform(OpportunitiesDigestItem ent)
        {
            OpportunitiesDigestItemDataContract dc = null;
            if (ent != null)
            {
                dc = new OpportunitiesDigestItemDataContract();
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
            }
            return dc;
        }

        public static CustomListDataContract<OpportunitiesDigestItemDataContract> Transform(CustomList<OpportunitiesDigestItem> ents)
        {
            return TransformEntityListToDataContractList<OpportunitiesDigestItemDataContract, OpportunitiesDigestItem>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds the digest item field for field from the contract, with no null guards, and
        /// calls MarkOld when the Id is positive.
        /// </summary>
        public static OpportunitiesDigestItem Transform(OpportunitiesDigestItemDataContract dc)
        {
            OpportunitiesDigestItem ent = null;
            if (dc != null)
            {
                ent = new OpportunitiesDigestItem();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) ent.MarkOld();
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
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<OpportunitiesDigestItem> Transform(CustomListDataContract<OpportunitiesDigestItemDataContract> dcs)
        {
            return TransformDataContractListToEntityList<OpportunitiesDigestItem, OpportunitiesDigestItemDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Copies the three external-item fields and the Id straight across, after the audit fields
        /// are set.
        /// </summary>
        public static PlatformExternalItemDataDataContract Transform(PlatformExternalItemData ent)
        {
            PlatformExternalItemDataDataContract dc = null;
            if (ent != null)
            {
                dc = new PlatformExternalItemDataDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.PlatformExternalId = ent.PlatformExternalId;
                dc.ExternalAction = ent.ExternalAction;
                dc.PreviousOperationUniqueName = ent.PreviousOperationUniqueName;
                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<PlatformExternalItemDataDataContract> Transform(CustomList<PlatformExternalItemData> ents)
        {
            return TransformEntityListToDataContractList<PlatformExternalItemDataDataContract, PlatformExternalItemData>(ents, Transform);
        }

        /// <summary>
        /// Uses the same positive-Id rule for MarkOld as the other contract-to-entity methods and
        /// also copies VersionNumber.
        /// </summary>
        public static PlatformExternalItemData Transform(PlatformExternalItemDataDataContract dc)
        {
            PlatformExternalItemData ent = null;
            if (dc != null)
            {
                ent = new PlatformExternalItemData();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) ent.MarkOld();
                ent.PlatformExternalId = dc.PlatformExternalId;
                ent.ExternalAction = dc.ExternalAction;
                ent.PreviousOperationUniqueName = dc.PreviousOperationUniqueName;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<PlatformExternalItemData> Transform(CustomListDataContract<PlatformExternalItemDataDataContract> dcs)
        {
            return TransformDataContractListToEntityList<PlatformExternalItemData, PlatformExternalItemDataDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the invitation notice contract; most text fields are copied only when they are
        /// non-null.
        /// </summary>
        public static InvitationNoticeDataContract Transform(InvitationNotice ent)
        {
            InvitationNoticeDataContract dc = null;
            if (ent != null)
            {
                dc = new InvitationNoticeDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.UniqueIdentifier != null)
                    dc.UniqueIdentifier = ent.UniqueIdentifier;
                if (ent.ContractIdentifier != null)
                    dc.ContractIdentifier = ent.ContractIdentifier;
                if (ent.PPI != null)
                    dc.PPI = ent.PPI;
                if (ent.ProcedureProfileName != null)
                    dc.ProcedureProfileName = ent.ProcedureProfileName;
                // ProcedureProfileVersion is copied without a check, unlike the text fields around
                // it.
                dc.ProcedureProfileVersion = ent.ProcedureProfileVersion;
                if (ent.NotificationMessage != null)
                    dc.NotificationMessage = ent.NotificationMessage;
                if (ent.ExtraInfo != null)
                    dc.ExtraInfo = ent.ExtraInfo;
                // The Id is copied unconditionally, so the contract carries the entity's Id
                // whatever its value.
                dc.Id = ent.Id;
            }
            return dc;
        }
    }
}
