/*
 * Converts communications entities (mail contacts, custom mail messages, outbox items and
 * communication address fields) to and from the data contracts used for create, update and
 * management-console exchanges. Every single-object method returns null for null input; otherwise
 * it builds a new object and copies fields one at a time. Nested values such as sender, priority,
 * owner side and state go through other Transform overloads of this partial class. Every
 * contract-to-entity method calls MarkOld when the incoming Id is positive. Every
 * entity-to-contract method copies audit fields through SOAAdapter. The list overloads pass their
 * single-item converter to a base-class helper as a method group.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Communications;

    #region Service adapter for services from Namespace [Fenlalio.CommonLibrary.Services.Communications]

    /// <summary>
    /// Class that represents custom adapter class for Communications service
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region Methods for transforming MailContact into MailContactCreateDataContract and vice versa 

        /// <summary>
        /// Builds a MailContact from a create contract. The create contract has no VersionNumber,
        /// so the new entity keeps whatever version the MailContact constructor sets, unlike the
        /// update-contract Transform further down.
        /// </summary>
        public static MailContact Transform(MailContactCreateDataContract dc)
        {
            MailContact ent = null;
            if (dc != null)
            {
                ent = new MailContact();
                ent.InternalUID = dc.InternalUID;
                // The Id decides the entity's state before any other field is set. For example,
                // dc.Id of 0 skips MarkOld and leaves the entity as newly constructed, while dc.Id
                // of 42 calls MarkOld first and then assigns Id 42.
                if (dc.Id > 0) ent.MarkOld();
                ent.EmailAddress = dc.EmailAddress;
                // Optional fields are assigned only when the contract holds a value. A null in the
                // contract therefore leaves the freshly constructed entity's own value in place
                // instead of writing null over it.
                if (dc.DisplayName != null) ent.DisplayName = dc.DisplayName;
                ent.Id = dc.Id;
                if (dc.MailMessageReceiversId != null) ent.MailMessageReceiversId = dc.MailMessageReceiversId;
                if (dc.MailMessageSenderId != null) ent.MailMessageSenderId = dc.MailMessageSenderId;
            }
            return ent;
        }

        /// <summary>
        /// Overload resolution picks the MailContactCreateDataContract Transform above as the
        /// delegate, because the helper's generic arguments fix the contract type.
        /// </summary>
        public static EntityList<MailContact> Transform(CustomListDataContract<MailContactCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MailContact, MailContactCreateDataContract>(dcs, Transform);
        }
        #endregion

        #region Methods for transforming CustomMailMessage into CustomMailMessageCreateDataContract and vice versa 

        /// <summary>
        /// Produces the create contract for a CustomMailMessage. InternalUID is set first, then the
        /// audit fields, then the message fields.
        /// </summary>
        public static CustomMailMessageCreateDataContract TransformToCreateAttributeGroup(CustomMailMessage ent)
        {
            CustomMailMessageCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new CustomMailMessageCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // OwnerSide and CustomEmailEventType are passed to their Transform overloads even
                // when null. Sender and Priority below are converted only when non-null, so a null
                // sender or priority never reaches the nested converter.
                dc.OwnerSide = Transform(ent.OwnerSide);
                dc.CustomEmailEventType = Transform(ent.CustomEmailEventType);
                dc.Id = ent.Id;
                if (ent.Sender != null) dc.Sender = Transform(ent.Sender);
                if (ent.Subject != null) dc.Subject = ent.Subject;
                if (ent.Body != null) dc.Body = ent.Body;
                if (ent.SignedMessage != null) dc.SignedMessage = ent.SignedMessage;
                if (ent.AddDispositionNotification != null) dc.AddDispositionNotification = ent.AddDispositionNotification;
                if (ent.Priority != null) dc.Priority = Transform(ent.Priority);
                if (ent.SignatureCertificateThumbprint != null) dc.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
                // OnlyProcessPETEvent is copied without a null check, so its value always carries
                // across, even its default.
                dc.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;
            }
            return dc;
        }

        public static CustomListDataContract<CustomMailMessageCreateDataContract> TransformToCreateAttributeGroup(CustomList<CustomMailMessage> ents)
        {
            return TransformEntityListToDataContractList<CustomMailMessageCreateDataContract, CustomMailMessage>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Reverse of TransformToCreateAttributeGroup above, except that no audit fields are copied
        /// back onto the entity. The same optional-field and nested-conversion rules apply in the
        /// opposite direction.
        /// </summary>
        public static CustomMailMessage Transform(CustomMailMessageCreateDataContract dc)
        {
            CustomMailMessage ent = null;
            if (dc != null)
            {
                ent = new CustomMailMessage();
                ent.InternalUID = dc.InternalUID;
                // As in the MailContact create conversion, a positive Id makes MarkOld run before
                // OwnerSide, Id and the other fields are assigned.
                if (dc.Id > 0) ent.MarkOld();
                ent.OwnerSide = Transform(dc.OwnerSide);
                ent.CustomEmailEventType = Transform(dc.CustomEmailEventType);
                ent.Id = dc.Id;
                if (dc.Sender != null) ent.Sender = Transform(dc.Sender);
                if (dc.Subject != null) ent.Subject = dc.Subject;
                if (dc.Body != null) ent.Body = dc.Body;
                if (dc.SignedMessage != null) ent.SignedMessage = dc.SignedMessage;
                if (dc.AddDispositionNotification != null) ent.AddDispositionNotification = dc.AddDispositionNotification;
                if (dc.Priority != null) ent.Priority = Transform(dc.Priority);
                if (dc.SignatureCertificateThumbprint != null) ent.SignatureCertificateThumbprint = dc.SignatureCertificateThumbprint;
                ent.OnlyProcessPETEvent = dc.OnlyProcessPETEvent;
            }
            return ent;
        }

        public static EntityList<CustomMailMessage> Transform(CustomListDataContract<CustomMailMessageCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CustomMailMessage, CustomMailMessageCreateDataContract>(dcs, Transform);
        }
        #endregion

        #region Methods for transforming MailContact into MailContactUpdateDataContract and vice versa 

        /// <summary>
        /// The update contract differs from the create contract by also carrying VersionNumber,
        /// along with the audit fields. Its counterpart Transform below restores VersionNumber onto
        /// the entity, so a contact can go out and come back with the same version.
        /// </summary>
        public static MailContactUpdateDataContract TransformToUpdateAttributeGroup(MailContact ent)
        {
            MailContactUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new MailContactUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.EmailAddress = ent.EmailAddress;
                if (ent.DisplayName != null) dc.DisplayName = ent.DisplayName;
                dc.Id = ent.Id;
                if (ent.MailMessageReceiversId != null) dc.MailMessageReceiversId = ent.MailMessageReceiversId;
                if (ent.MailMessageSenderId != null) dc.MailMessageSenderId = ent.MailMessageSenderId;
                // VersionNumber is copied unconditionally in both directions. An update built from
                // this contract therefore carries exactly the version the entity held when it was
                // sent.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        public static CustomListDataContract<MailContactUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MailContact> ents)
        {
            // Uses TransformToUpdateAttributeGroup as the item converter. The Transform overloads
            // would not fit here, because they convert contracts to entities.
            return TransformEntityListToDataContractList<MailContactUpdateDataContract, MailContact>(ents, TransformToUpdateAttributeGroup);
        }

        public static MailContact Transform(MailContactUpdateDataContract dc)
        {
            MailContact ent = null;
            if (dc != null)
            {
                ent = new MailContact();
                ent.InternalUID = dc.InternalUID;
                // A positive Id calls MarkOld, so an incoming update contract with Id 7 gives an
                // entity treated as already existing. An Id of 0 leaves it in the constructor's
                // default state.
                if (dc.Id > 0) ent.MarkOld();
                ent.EmailAddress = dc.EmailAddress;
                if (dc.DisplayName != null) ent.DisplayName = dc.DisplayName;
                ent.Id = dc.Id;
                if (dc.MailMessageReceiversId != null) ent.MailMessageReceiversId = dc.MailMessageReceiversId;
                if (dc.MailMessageSenderId != null) ent.MailMessageSenderId = dc.MailMessageSenderId;
                // The version received from the caller is placed on the rebuilt entity, next to
                // the Id.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<MailContact> Transform(CustomListDataContract<MailContactUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MailContact, MailContactUpdateDataContract>(dcs, Transform);
        }
        #endregion

        #region Methods for transforming OutboxItem into OutboxItemManagementConsoleDataContract and vice versa 

        /// <summary>
        /// Management-console projection of an OutboxItem. It carries Id, State, Timestamp,
        /// AcknowledgeType, ContentType and, when present, ContentClassName. State, AcknowledgeType
        /// and ContentType go through their own Transform overloads with no null check.
        /// </summary>
        public static OutboxItemManagementConsoleDataContract TransformToManagementConsoleAttributeGroup(OutboxItem ent)
        {
            OutboxItemManagementConsoleDataContract dc = null;
            if (ent != null)
            {
                dc = new OutboxItemManagementConsoleDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Id = ent.Id;
                dc.State = Transform(ent.State);
                dc.Timestamp = ent.Timestamp;
                dc.AcknowledgeType = Transform(ent.AcknowledgeType);
                dc.ContentType = Transform(ent.ContentType);
                if (ent.ContentClassName != null) dc.ContentClassName = ent.ContentClassName;
            }
            return dc;
        }

        public static CustomListDataContract<OutboxItemManagementConsoleDataContract> TransformToManagementConsoleAttributeGroup(CustomList<OutboxItem> ents)
        {
            return TransformEntityListToDataContractList<OutboxItemManagementConsoleDataContract, OutboxItem>(ents, TransformToManagementConsoleAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an OutboxItem from the console contract. MarkOld runs first when Id is
        /// positive, then the same fields are copied back. ContentClassName stays unset when the
        /// contract holds null.
        /// </summary>
        public static OutboxItem Transform(OutboxItemManagementConsoleDataContract dc)
        {
            OutboxItem ent = null;
            if (dc != null)
            {
                ent = new OutboxItem();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) ent.MarkOld();
                ent.Id = dc.Id;
                ent.State = Transform(dc.State);
                ent.Timestamp = dc.Timestamp;
                ent.AcknowledgeType = Transform(dc.AcknowledgeType);
                ent.ContentType = Transform(dc.ContentType);
                if (dc.ContentClassName != null) ent.ContentClassName = dc.ContentClassName;
            }
            return ent;
        }

        public static EntityList<OutboxItem> Transform(CustomListDataContract<OutboxItemManagementConsoleDataContract> dcs)
        {
            return TransformDataContractListToEntityList<OutboxItem, OutboxItemManagementConsoleDataContract>(dcs, Transform);
        }
        #endregion
        #region Methods for transforming CommunicationAddressField into CommunicationAddressFieldCreateDataContract and vice versa 

        /// <summary>
        /// Create contract for a CommunicationAddressField. Name is converted through its Transform
        /// overload and Value is copied as it stands, null included. ContentFilename and
        /// CommunicationAddressFieldsId are copied only when non-null, and Updated is always
        /// copied.
        /// </summary>
        public static CommunicationAddressFieldCreateDataContract TransformToCreateAttributeGroup(CommunicationAddressField ent)
        {
            CommunicationAddressFieldCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new CommunicationAddressFieldCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = Transform(ent.Name);
                dc.Value = ent.Value;
                if (ent.ContentFilename != null) dc.ContentFilename = ent.ContentFilename;
                dc.Updated = ent.Updated;
                dc.Id = ent.Id;
                if (ent.CommunicationAddressFieldsId != null) dc.CommunicationAddressFieldsId = ent.CommunicationAddressFieldsId;
            }
            return dc;
        }
        #endregion
    }
    #endregion
}
