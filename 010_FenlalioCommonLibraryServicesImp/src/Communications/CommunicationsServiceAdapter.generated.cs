/*
 * Converts communications records between service data contracts and domain entities through
 * overloaded static Transform methods, which C# picks by parameter type. Inbox items are converted
 * only from contract to entity, resume digest items only from entity to contract, and mail
 * attachments and opportunity digests both ways. The entity-to-contract methods copy audit fields
 * through SOAAdapter. The contract-to-entity methods call MarkOld when the incoming Id is
 * positive. Each list overload hands its single-item Transform to a base-class helper as a method
 * group. A null single input gives a null result.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications {
    /// <summary>
    /// <b>Generated</b> Service Adapter
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase {

        /// <summary>
        /// Builds an InboxItem from a contract, or returns null for a null contract. When dc.Id is
        /// positive, for example 42, the entity is marked old. With 0 or a negative Id the entity
        /// is left as its constructor made it.
        /// </summary>
        public static InboxItem Transform(InboxItemDataContract dc) {
            InboxItem instance = null;

            if (dc != null) {
                instance = new InboxItem();
                instance.InternalUID=dc.InternalUID;
                if(dc.Id > 0){
                    instance.MarkOld();
                }
                // State, AcknowledgeType, ContentType and Priority go through other Transform
                // overloads with no null check, so those overloads get whatever the contract
                // holds.
                instance.State=Transform(dc.State);
                instance.Timestamp=dc.Timestamp;
                instance.AcknowledgeType=Transform(dc.AcknowledgeType);
                instance.RetryCounter=dc.RetryCounter;
                // A guarded field is assigned only when the contract value is non-null, so a null
                // in the contract keeps the entity's default rather than overwriting it.
                if (dc.ErrorMessage != null){
                    instance.ErrorMessage=dc.ErrorMessage;
                }
                instance.GlobalIdentifier=dc.GlobalIdentifier;
                // Recipients and Sender are nested objects and are converted only when present.
                // This keeps the nested Transform overloads from being called with null.
                if (dc.Recipients != null){
                    instance.Recipients=Transform(dc.Recipients);
                }
                if (dc.Sender != null){
                    instance.Sender=Transform(dc.Sender);
                }
                if (dc.CompanyCode != null){
                    instance.CompanyCode=dc.CompanyCode;
                }
                if (dc.UserCode != null){
                    instance.UserCode=dc.UserCode;
                }
                instance.ContentType=Transform(dc.ContentType);
                if(dc.OriginalContentType != null){
                    instance.OriginalContentType=Transform(dc.OriginalContentType);
                }
                if (dc.ContentClassName != null){
                    instance.ContentClassName=dc.ContentClassName;
                }
                // ContentData and IsExternalTransaction are copied without a guard, so a null
                // ContentData does reach the entity.
                instance.ContentData=dc.ContentData;
                instance.IsExternalTransaction=dc.IsExternalTransaction;
                if (dc.ObjectUniqueId != null){
                    instance.ObjectUniqueId=dc.ObjectUniqueId;
                }
                if (dc.ExternalId != null){
                    instance.ExternalId=dc.ExternalId;
                }
                if (dc.InternalId != null){
                    instance.InternalId=dc.InternalId;
                }
                if (dc.EventDescription != null){
                    instance.EventDescription=dc.EventDescription;
                }
                if(dc.EventType != null){
                    instance.EventType=Transform(dc.EventType);
                }
                if (dc.ContentFilename != null){
                    instance.ContentFilename=dc.ContentFilename;
                }
                instance.Priority=Transform(dc.Priority);
                    // Id is assigned after the MarkOld decision, which reads dc.Id directly, so
                    // the order of these lines does not change that decision.
                    instance.Id=dc.Id;
                instance.UniqueIdentifier=dc.UniqueIdentifier;
                    // VersionNumber is carried over so the entity keeps the contract's version
                    // value.
                    instance.VersionNumber=dc.VersionNumber;
            }

            return instance;
        }

        /// <summary>
        /// The method group Transform resolves to the InboxItemDataContract overload through the
        /// helper's generic delegate type. The helper then converts every element with it.
        /// </summary>
        public static EntityList<InboxItem> Transform(CustomListDataContract<InboxItemDataContract> dcs) {
            return TransformDataContractListToEntityList<InboxItem, InboxItemDataContract>(dcs, Transform);

        }

        /// <summary>
        /// Builds a MailAttachment contract from an entity, or returns null for a null entity. The
        /// audit fields are set through SOAAdapter right after the contract is created.
        /// </summary>
        public static MailAttachmentDataContract Transform(MailAttachment ent) {
            MailAttachmentDataContract dc = null;

            if (ent != null) {
                dc = new MailAttachmentDataContract();
                dc.InternalUID=ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Name != null){
                    dc.Name=ent.Name;
                }
                if (ent.FileId != null){
                    dc.FileId=ent.FileId;
                }
                if (ent.OwnerCode != null){
                    dc.OwnerCode=ent.OwnerCode;
                }
                if (ent.OwnerType != null){
                    dc.OwnerType=ent.OwnerType;
                }
                // TempFile is guarded like the string fields, so a null entity value leaves the
                // contract's default in place.
                if(ent.TempFile != null){
                    dc.TempFile=ent.TempFile;
                }
                if (ent.UserCode != null){
                    dc.UserCode=ent.UserCode;
                }
                if (ent.CompanyCode != null){
                    dc.CompanyCode=ent.CompanyCode;
                }
                    // Id is copied unconditionally, while MailMessageAttachmentsId is copied only
                    // when non-null.
                    dc.Id=ent.Id;
                if(ent.MailMessageAttachmentsId != null){
                    dc.MailMessageAttachmentsId=ent.MailMessageAttachmentsId;
                }
            }

            return dc;
        }

        /// <summary>
        /// Converts a whole attachment list through the base helper, using the entity-to-contract
        /// overload above for each element.
        /// </summary>
        public static CustomListDataContract<MailAttachmentDataContract> Transform(CustomList<MailAttachment> ents) {
            return TransformEntityListToDataContractList<MailAttachmentDataContract, MailAttachment>(ents, Transform);
        }

        /// <summary>
        /// The reverse of the method above. A positive dc.Id marks the entity old. Unlike the
        /// entity-to-contract direction, this one copies VersionNumber and sets no audit fields.
        /// </summary>
        public static MailAttachment Transform(MailAttachmentDataContract dc) {
            MailAttachment instance = null;

            if (dc != null) {
                instance = new MailAttachment();
                instance.InternalUID=dc.InternalUID;
                if(dc.Id > 0){
                    instance.MarkOld();
                }
                if (dc.Name != null){
                    instance.Name=dc.Name;
                }
                if (dc.FileId != null){
                    instance.FileId=dc.FileId;
                }
                if (dc.OwnerCode != null){
                    instance.OwnerCode=dc.OwnerCode;
                }
                if (dc.OwnerType != null){
                    instance.OwnerType=dc.OwnerType;
                }
                if(dc.TempFile != null){
                    instance.TempFile=dc.TempFile;
                }
                if (dc.UserCode != null){
                    instance.UserCode=dc.UserCode;
                }
                if (dc.CompanyCode != null){
                    instance.CompanyCode=dc.CompanyCode;
                }
                    instance.Id=dc.Id;
                // MailMessageAttachmentsId is assigned only when present, so a null value in the
                // contract leaves the entity's default untouched.
                if(dc.MailMessageAttachmentsId != null){
                    instance.MailMessageAttachmentsId=dc.MailMessageAttachmentsId;
                }
                    instance.VersionNumber=dc.VersionNumber;
            }

            return instance;
        }

        /// <summary>
        /// Produces an EntityList of attachments by applying the contract-to-entity overload to
        /// each element.
        /// </summary>
        public static EntityList<MailAttachment> Transform(CustomListDataContract<MailAttachmentDataContract> dcs) {
            return TransformDataContractListToEntityList<MailAttachment, MailAttachmentDataContract>(dcs, Transform);

        }

        /// <summary>
        /// Builds an OpportunitiesDigest contract from an entity, or returns null for a null
        /// entity. Every field is copied without a null check after the audit fields are set.
        /// </summary>
        public static OpportunitiesDigestDataContract Transform(OpportunitiesDigest ent) {
            OpportunitiesDigestDataContract dc = null;

            if (ent != null) {
                dc = new OpportunitiesDigestDataContract();
                dc.InternalUID=ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                    dc.OwnerCompanyCode=ent.OwnerCompanyCode;
                    dc.NumberOfInvites=ent.NumberOfInvites;
                    dc.NumberOfOpportunitiesWithAccess=ent.NumberOfOpportunitiesWithAccess;
                    dc.TotalOpportunities=ent.TotalOpportunities;
                    dc.Id=ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Converts a whole digest list, applying the entity-to-contract overload to each element.
        /// </summary>
        public static CustomListDataContract<OpportunitiesDigestDataContract> Transform(CustomList<OpportunitiesDigest> ents) {
            return TransformEntityListToDataContractList<OpportunitiesDigestDataContract, OpportunitiesDigest>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds an OpportunitiesDigest from its contract, or returns null for a null contract.
        /// A positive Id, for example 7, triggers MarkOld. The counts, Id and VersionNumber are
        /// copied as they are.
        /// </summary>
        public static OpportunitiesDigest Transform(OpportunitiesDigestDataContract dc) {
            OpportunitiesDigest instance = null;

            if (dc != null) {
                instance = new OpportunitiesDigest();
                instance.InternalUID=dc.InternalUID;
                if(dc.Id > 0){
                    instance.MarkOld();
                }
                    instance.OwnerCompanyCode=dc.OwnerCompanyCode;
                    instance.NumberOfInvites=dc.NumberOfInvites;
                    instance.NumberOfOpportunitiesWithAccess=dc.NumberOfOpportunitiesWithAccess;
                    instance.TotalOpportunities=dc.TotalOpportunities;
                    instance.Id=dc.Id;
                    instance.VersionNumber=dc.VersionNumber;
            }

            return instance;
        }

        /// <summary>
        /// Produces an EntityList of digests by applying the contract-to-entity overload to each
        /// element.
        /// </summary>
        public static EntityList<OpportunitiesDigest> Transform(CustomListDataContract<OpportunitiesDigestDataContract> dcs) {
            return TransformDataContractListToEntityList<OpportunitiesDigest, OpportunitiesDigestDataContract>(dcs, Transform);

        }

        /// <summary>
        /// Builds a ResumeDigestItem contract from an entity, or returns null for a null entity.
        /// After the audit fields, every value is copied straight across with no null guards,
        /// including PublishingDate and ExpirationDate.
        /// </summary>
        public static ResumeDigestItemDataContract Transform(ResumeDigestItem ent) {
            ResumeDigestItemDataContract dc = null;

            if (ent != null) {
                dc = new ResumeDigestItemDataContract();
                dc.InternalUID=ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                    dc.ManagingAuthorityCompanyCode=ent.ManagingAuthorityCompanyCode;
                    dc.ManagingAuthorityName=ent.ManagingAuthorityName;
                    dc.ProcedureType=ent.ProcedureType;
                    dc.RequestUniqueIdentifier=ent.RequestUniqueIdentifier;
                    dc.RequestReference=ent.RequestReference;
                    dc.RequestDescription=ent.RequestDescription;
                    dc.FullLocation=ent.FullLocation;
                    dc.PublishingDate=ent.PublishingDate;
                    dc.ExpirationDate=ent.ExpirationDate;
                    dc.Id=ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Converts a whole list of resume digest items, using the entity-to-contract overload
        /// above for each element.
        /// </summary>
        public static CustomListDataContract<ResumeDigestItemDataContract> Transform(CustomList<ResumeDigestItem> ents) {
            return TransformEntityListToDataContractList<ResumeDigestItemDataContract, ResumeDigestItem>(ents, Transform);
        }
    }
}
