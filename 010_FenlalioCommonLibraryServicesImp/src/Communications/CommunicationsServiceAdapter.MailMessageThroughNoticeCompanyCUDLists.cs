/*
 * Converts collections of thirteen communications entities in both directions between
 * service-layer CUD list data contracts and EntityList<T> collections. Each entity type gets one
 * pair of static Transform overloads. The inbound overload hands the contract list to the shared
 * helper TransformCUDDataContractListToEntityList, along with per-item converters for create and
 * update contracts. The outbound overload hands the entity list to
 * TransformEntityListToCUDDataContractList with the per-item converter
 * TransformToUpdateAttributeGroup. The overloads keep no state of their own, so they can be called
 * in any order.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Inbound direction for mail messages: the whole result comes from the helper, so the
        /// outcome for an empty or null contract list is whatever that helper does, since nothing
        /// here checks the input.
        /// </summary>
        public static EntityList<MailMessage> Transform(MailMessageCUDListDataContract dc)
        {
            // The method group Transform is passed twice but binds to two different overloads: for
            // the first delegate the compiler picks the one taking the create contract, and for
            // the second the one taking the update contract, based on the delegate types the
            // helper declares for these type arguments. The four type arguments are written out
            // because the create and update contract types occur only in those delegates and
            // cannot be inferred from an overloaded method group.
            return TransformCUDDataContractListToEntityList<MailMessageCUDListDataContract, MailMessageCreateDataContract, MailMessageUpdateDataContract, MailMessage>(dc, Transform, Transform);
        }
        /// <summary>
        /// Outbound direction: because every method in this class shown here is named Transform, a
        /// call with a bare null argument is ambiguous and will not compile, so the null has to be
        /// cast to the intended list or contract type.
        /// </summary>
        public static MailMessageCUDListDataContract Transform(EntityList<MailMessage> list)
        {
            // Only one per-item converter is passed here, so each entity is mapped through the
            // TransformToUpdateAttributeGroup overload for its type, while the create contract
            // type still has to be named because the helper takes it as a type argument.
            return TransformEntityListToCUDDataContractList<MailMessageCUDListDataContract, MailMessageCreateDataContract, MailMessageUpdateDataContract, MailMessage>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Adding an entity type means adding a pair like this one. Both halves compile only if the
        /// class has per-item Transform overloads for its create and update contracts and a
        /// TransformToUpdateAttributeGroup overload for the entity.
        /// </summary>
        public static EntityList<CustomMailContact> Transform(CustomMailContactCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CustomMailContactCUDListDataContract, CustomMailContactCreateDataContract, CustomMailContactUpdateDataContract, CustomMailContact>(dc, Transform, Transform);
        }
        public static CustomMailContactCUDListDataContract Transform(EntityList<CustomMailContact> list)
        {
            return TransformEntityListToCUDDataContractList<CustomMailContactCUDListDataContract, CustomMailContactCreateDataContract, CustomMailContactUpdateDataContract, CustomMailContact>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// The type arguments must stay in the helper's order of CUD list, create contract, update
        /// contract and entity. Swapping the create and update contracts would quietly make the
        /// first Transform argument bind to the update-contract overload instead of the create one.
        /// </summary>
        public static EntityList<ResumeDigestItem> Transform(ResumeDigestItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ResumeDigestItemCUDListDataContract, ResumeDigestItemCreateDataContract, ResumeDigestItemUpdateDataContract, ResumeDigestItem>(dc, Transform, Transform);
        }
        public static ResumeDigestItemCUDListDataContract Transform(EntityList<ResumeDigestItem> list)
        {
            return TransformEntityListToCUDDataContractList<ResumeDigestItemCUDListDataContract, ResumeDigestItemCreateDataContract, ResumeDigestItemUpdateDataContract, ResumeDigestItem>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// PlatformExternalItem, PlatformExternalItemData and PlatformExternalItemIntegrationErrors
        /// each get their own pair, and converting one list does not touch the others, so a caller
        /// needing all three calls each overload.
        /// </summary>
        public static EntityList<PlatformExternalItem> Transform(PlatformExternalItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<PlatformExternalItemCUDListDataContract, PlatformExternalItemCreateDataContract, PlatformExternalItemUpdateDataContract, PlatformExternalItem>(dc, Transform, Transform);
        }
        public static PlatformExternalItemCUDListDataContract Transform(EntityList<PlatformExternalItem> list)
        {
            return TransformEntityListToCUDDataContractList<PlatformExternalItemCUDListDataContract, PlatformExternalItemCreateDataContract, PlatformExternalItemUpdateDataContract, PlatformExternalItem>(list, TransformToUpdateAttributeGroup);
        }
        public static EntityList<CommunicationAddressField> Transform(CommunicationAddressFieldCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CommunicationAddressFieldCUDListDataContract, CommunicationAddressFieldCreateDataContract, CommunicationAddressFieldUpdateDataContract, CommunicationAddressField>(dc, Transform, Transform);
        }
        public static CommunicationAddressFieldCUDListDataContract Transform(EntityList<CommunicationAddressField> list)
        {
            return TransformEntityListToCUDDataContractList<CommunicationAddressFieldCUDListDataContract, CommunicationAddressFieldCreateDataContract, CommunicationAddressFieldUpdateDataContract, CommunicationAddressField>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// CommunicationAddress and CommunicationAddressField are converted separately as well; the
        /// overload is chosen only from the static type of the argument, so an
        /// EntityList&lt;CommunicationAddress&gt; never reaches the field converters.
        /// </summary>
        public static EntityList<CommunicationAddress> Transform(CommunicationAddressCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CommunicationAddressCUDListDataContract, CommunicationAddressCreateDataContract, CommunicationAddressUpdateDataContract, CommunicationAddress>(dc, Transform, Transform);
        }
        public static CommunicationAddressCUDListDataContract Transform(EntityList<CommunicationAddress> list)
        {
            return TransformEntityListToCUDDataContractList<CommunicationAddressCUDListDataContract, CommunicationAddressCreateDataContract, CommunicationAddressUpdateDataContract, CommunicationAddress>(list, TransformToUpdateAttributeGroup);
        }
        public static EntityList<PlatformExternalItemData> Transform(PlatformExternalItemDataCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<PlatformExternalItemDataCUDListDataContract, PlatformExternalItemDataCreateDataContract, PlatformExternalItemDataUpdateDataContract, PlatformExternalItemData>(dc, Transform, Transform);
        }
        public static PlatformExternalItemDataCUDListDataContract Transform(EntityList<PlatformExternalItemData> list)
        {
            return TransformEntityListToCUDDataContractList<PlatformExternalItemDataCUDListDataContract, PlatformExternalItemDataCreateDataContract, PlatformExternalItemDataUpdateDataContract, PlatformExternalItemData>(list, TransformToUpdateAttributeGroup);
        }
        public static EntityList<DigestNotificationItem> Transform(DigestNotificationItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<DigestNotificationItemCUDListDataContract, DigestNotificationItemCreateDataContract, DigestNotificationItemUpdateDataContract, DigestNotificationItem>(dc, Transform, Transform);
        }
        public static DigestNotificationItemCUDListDataContract Transform(EntityList<DigestNotificationItem> list)
        {
            return TransformEntityListToCUDDataContractList<DigestNotificationItemCUDListDataContract, DigestNotificationItemCreateDataContract, DigestNotificationItemUpdateDataContract, DigestNotificationItem>(list, TransformToUpdateAttributeGroup);
        }
        public static EntityList<PlatformExternalItemIntegrationErrors> Transform(PlatformExternalItemIntegrationErrorsCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<PlatformExternalItemIntegrationErrorsCUDListDataContract, PlatformExternalItemIntegrationErrorsCreateDataContract, PlatformExternalItemIntegrationErrorsUpdateDataContract, PlatformExternalItemIntegrationErrors>(dc, Transform, Transform);
        }
        public static PlatformExternalItemIntegrationErrorsCUDListDataContract Transform(EntityList<PlatformExternalItemIntegrationErrors> list)
        {
            return TransformEntityListToCUDDataContractList<PlatformExternalItemIntegrationErrorsCUDListDataContract, PlatformExternalItemIntegrationErrorsCreateDataContract, PlatformExternalItemIntegrationErrorsUpdateDataContract, PlatformExternalItemIntegrationErrors>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// CustomMailMessage has its own pair apart from MailMessage, and because each
        /// EntityList&lt;T&gt; is a distinct closed type, an EntityList&lt;MailMessage&gt; always
        /// selects the MailMessage pair.
        /// </summary>
        public static EntityList<CustomMailMessage> Transform(CustomMailMessageCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CustomMailMessageCUDListDataContract, CustomMailMessageCreateDataContract, CustomMailMessageUpdateDataContract, CustomMailMessage>(dc, Transform, Transform);
        }
        public static CustomMailMessageCUDListDataContract Transform(EntityList<CustomMailMessage> list)
        {
            return TransformEntityListToCUDDataContractList<CustomMailMessageCUDListDataContract, CustomMailMessageCreateDataContract, CustomMailMessageUpdateDataContract, CustomMailMessage>(list, TransformToUpdateAttributeGroup);
        }
        public static EntityList<MailAttachment> Transform(MailAttachmentCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<MailAttachmentCUDListDataContract, MailAttachmentCreateDataContract, MailAttachmentUpdateDataContract, MailAttachment>(dc, Transform, Transform);
        }
        public static MailAttachmentCUDListDataContract Transform(EntityList<MailAttachment> list)
        {
            return TransformEntityListToCUDDataContractList<MailAttachmentCUDListDataContract, MailAttachmentCreateDataContract, MailAttachmentUpdateDataContract, MailAttachment>(list, TransformToUpdateAttributeGroup);
        }
        public static EntityList<OpportunitiesDigest> Transform(OpportunitiesDigestCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<OpportunitiesDigestCUDListDataContract, OpportunitiesDigestCreateDataContract, OpportunitiesDigestUpdateDataContract, OpportunitiesDigest>(dc, Transform, Transform);
        }
        public static OpportunitiesDigestCUDListDataContract Transform(EntityList<OpportunitiesDigest> list)
        {
            return TransformEntityListToCUDDataContractList<OpportunitiesDigestCUDListDataContract, OpportunitiesDigestCreateDataContract, OpportunitiesDigestUpdateDataContract, OpportunitiesDigest>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// The last pair, for notice companies, follows the same pattern, and the returned list is
        /// exactly what the helper produces with no further processing.
        /// </summary>
        public static EntityList<NoticeCompany> Transform(NoticeCompanyCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<NoticeCompanyCUDListDataContract, NoticeCompanyCreateDataContract, NoticeCompanyUpdateDataContract, NoticeCompany>(dc, Transform, Transform);
        }
        public static NoticeCompanyCUDListDataContract Transform(EntityList<NoticeCompany> list)
        {
            return TransformEntityListToCUDDataContractList<NoticeCompanyCUDListDataContract, NoticeCompanyCreateDataContract, NoticeCompanyUpdateDataContract, NoticeCompany>(list, TransformToUpdateAttributeGroup);
        }
    }
}
