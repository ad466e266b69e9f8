/*
 * Converts communication entities (mail messages, SMS messages, notice companies and inbox items)
 * into their WCF data contracts and, except for inbox items, back again, with one static Transform
 * overload per type and direction. Each single-object overload returns null for a null argument.
 * Otherwise it builds a new object and copies fields across, handing nested values such as Sender,
 * Priority, InterestScope or EventType to the Transform overload that matches their type. The list
 * overloads pass the single-object overloads as method groups to the base-class helpers
 * TransformEntityListToDataContractList and TransformDataContractListToEntityList.
 * Entity-to-contract overloads also copy audit fields through SOAAdapter, while contract-to-entity
 * overloads call MarkOld for positive ids and copy VersionNumber.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    #region Namespaces

    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    #endregion

    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region Public & Internal Methods

        /// <summary>
        /// Builds the contract from a MailMessage entity and returns null when the entity is null.
        /// Reference-typed fields are assigned only when they are non-null, so a null on the entity
        /// leaves the contract's own default untouched instead of overwriting it.
        /// </summary>
        public static MailMessageDataContract Transform(MailMessage ent)
        {
            MailMessageDataContract dc = null;

            if (ent != null)
            {
                dc = new MailMessageDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields go one way only: no overload in this class copies them back from a
                // contract onto an entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Id = ent.Id;
                if (ent.Sender != null)
                {
                   // Overload resolution on the Sender's type picks the nested Transform, so the
                   // sender is converted rather than shared between the two object graphs.
                   dc.Sender = Transform(ent.Sender);
                }
                if (ent.Subject != null)
                {
                   dc.Subject = ent.Subject;
                }
                if (ent.Body != null)
                {
                   dc.Body = ent.Body;
                }
                if (ent.SignedMessage != null)
                {
                   dc.SignedMessage = ent.SignedMessage;
                }
                if (ent.AddDispositionNotification != null)
                {
                   dc.AddDispositionNotification = ent.AddDispositionNotification;
                }
                if (ent.Priority != null)
                {
                   dc.Priority = Transform(ent.Priority);
                }
                if (ent.SignatureCertificateThumbprint != null)
                {
                   dc.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
                }
                // OnlyProcessPETEvent has no null guard, so it is always copied, including its
                // default value.
                dc.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;
            }
        
            return dc;
        }

        /// <summary>
        /// The generic arguments let the compiler pick the MailMessage-to-contract overload from
        /// the Transform method group. That delegate is then applied item by item inside the
        /// base-class helper.
        /// </summary>
        public static CustomListDataContract<MailMessageDataContract> Transform(CustomList<MailMessage> ents)
        {
             return TransformEntityListToDataContractList<MailMessageDataContract, MailMessage>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds a MailMessage entity from a contract and mirrors the forward overload field by
        /// field. It returns null for a null contract.
        /// </summary>
        public static MailMessage Transform(MailMessageDataContract dc)
        {
            MailMessage ent = null;

            if (dc != null)
            {
                ent = new MailMessage();
                ent.InternalUID = dc.InternalUID;
                // A positive Id is read as an existing record, so MarkOld is called. For example,
                // Id 42 triggers MarkOld, while Id 0 or a negative Id leaves the entity in the
                // state the constructor gave it.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                // Id is copied whatever its value, after the MarkOld decision has already been
                // made from the contract's Id.
                ent.Id = dc.Id;
                if (dc.Sender != null)
                {
                   ent.Sender = Transform(dc.Sender);
                }
                if (dc.Subject != null)
                {
                   ent.Subject = dc.Subject;
                }
                if (dc.Body != null)
                {
                   ent.Body = dc.Body;
                }
                if (dc.SignedMessage != null)
                {
                   ent.SignedMessage = dc.SignedMessage;
                }
                if (dc.AddDispositionNotification != null)
                {
                   ent.AddDispositionNotification = dc.AddDispositionNotification;
                }
                if (dc.Priority != null)
                {
                   ent.Priority = Transform(dc.Priority);
                }
                if (dc.SignatureCertificateThumbprint != null)
                {
                   ent.SignatureCertificateThumbprint = dc.SignatureCertificateThumbprint;
                }
                ent.OnlyProcessPETEvent = dc.OnlyProcessPETEvent;
                // VersionNumber is taken from the contract here, so the entity carries whatever
                // version the caller sent. The forward overload sets no VersionNumber itself.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// The result type is EntityList, not the CustomList the forward list overload accepts, so
        /// a round trip changes the list type.
        /// </summary>
        public static EntityList<MailMessage> Transform(CustomListDataContract<MailMessageDataContract> dcs)
        {            
            return TransformDataContractListToEntityList<MailMessage, MailMessageDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Sender and Receivers are assigned with no null check, so nulls pass straight through.
        /// Only Body is guarded.
        /// </summary>
        public static SMSMessageDataContract Transform(SMSMessage ent)
        {
            SMSMessageDataContract dc = null;

            if (ent != null)
            {
                dc = new SMSMessageDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Sender = ent.Sender;
                dc.Receivers = ent.Receivers;
                if (ent.Body != null)
                {
                   dc.Body = ent.Body;
                }
                dc.Id = ent.Id;
            }
        
            return dc;
        }

        public static CustomListDataContract<SMSMessageDataContract> Transform(CustomList<SMSMessage> ents)
        {
             return TransformEntityListToDataContractList<SMSMessageDataContract, SMSMessage>(ents, Transform);
        }

        /// <summary>
        /// Follows the same MarkOld rule as the mail overload, so an SMS with Id greater than 0 is
        /// marked old before its fields are filled.
        /// </summary>
        public static SMSMessage Transform(SMSMessageDataContract dc)
        {
            SMSMessage ent = null;

            if (dc != null)
            {
                ent = new SMSMessage();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                // Sender and Receivers are copied unguarded, the same way as in the forward
                // direction.
                ent.Sender = dc.Sender;
                ent.Receivers = dc.Receivers;
                if (dc.Body != null)
                {
                   ent.Body = dc.Body;
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Uses the SMS contract-to-entity overload as the per-item delegate.
        /// </summary>
        public static EntityList<SMSMessage> Transform(CustomListDataContract<SMSMessageDataContract> dcs)
        {            
            return TransformDataContractListToEntityList<SMSMessage, SMSMessageDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Copies the company fields onto a new contract. InterestScope is converted by its own
        /// Transform overload, while HasAccess and Id are always copied.
        /// </summary>
        public static NoticeCompanyDataContract Transform(NoticeCompany ent)
        {
            NoticeCompanyDataContract dc = null;

            if (ent != null)
            {
                dc = new NoticeCompanyDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.CompanyCode != null)
                {
                   dc.CompanyCode = ent.CompanyCode;
                }
                if (ent.Identifier != null)
                {
                   dc.Identifier = ent.Identifier;
                }
                if (ent.InterestScope != null)
                {
                   dc.InterestScope = Transform(ent.InterestScope);
                }
                if (ent.LanguageCode != null)
                {
                   dc.LanguageCode = ent.LanguageCode;
                }
                dc.HasAccess = ent.HasAccess;
                dc.Id = ent.Id;
            }
        
            return dc;
        }

        public static CustomListDataContract<NoticeCompanyDataContract> Transform(CustomList<NoticeCompany> ents)
        {
             return TransformEntityListToDataContractList<NoticeCompanyDataContract, NoticeCompany>(ents, Transform);
        }

        /// <summary>
        /// Mirrors the forward NoticeCompany overload and adds the MarkOld rule for positive ids
        /// and the VersionNumber copy.
        /// </summary>
        public static NoticeCompany Transform(NoticeCompanyDataContract dc)
        {
            NoticeCompany ent = null;

            if (dc != null)
            {
                ent = new NoticeCompany();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.CompanyCode != null)
                {
                   ent.CompanyCode = dc.CompanyCode;
                }
                if (dc.Identifier != null)
                {
                   ent.Identifier = dc.Identifier;
                }
                if (dc.InterestScope != null)
                {
                   // InterestScope is converted only when the contract supplies one, so a missing
                   // scope leaves the entity's default in place.
                   ent.InterestScope = Transform(dc.InterestScope);
                }
                if (dc.LanguageCode != null)
                {
                   ent.LanguageCode = dc.LanguageCode;
                }
                ent.HasAccess = dc.HasAccess;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<NoticeCompany> Transform(CustomListDataContract<NoticeCompanyDataContract> dcs)
        {            
            return TransformDataContractListToEntityList<NoticeCompany, NoticeCompanyDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Flattens an inbox item into its contract. Nested values are handed to their own
        /// Transform overloads, but some are guarded and some are not.
        /// </summary>
        public static InboxItemDataContract Transform(InboxItem ent)
        {
            InboxItemDataContract dc = null;

            if (ent != null)
            {
                dc = new InboxItemDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // State and AcknowledgeType are passed to their Transform overloads with no null
                // guard, unlike the guarded fields further down.
                dc.State = Transform(ent.State);
                dc.Timestamp = ent.Timestamp;
                dc.AcknowledgeType = Transform(ent.AcknowledgeType);
                // RetryCounter and GlobalIdentifier are copied unconditionally, so zero and
                // default values reach the contract as they are.
                dc.RetryCounter = ent.RetryCounter;
                if (ent.ErrorMessage != null)
                {
                   dc.ErrorMessage = ent.ErrorMessage;
                }
                dc.GlobalIdentifier = ent.GlobalIdentifier;
                if (ent.Recipients != null)
                {
                   // Recipients and Sender are converted only when present, which leaves null
                   // collections on the contract when the entity has none.
                   dc.Recipients = Transform(ent.Recipients);
                }
                if (ent.Sender != null)
                {
                   dc.Sender = Transform(ent.Sender);
                }
                if (ent.CompanyCode != null)
                {
                   dc.CompanyCode = ent.CompanyCode;
                }
                if (ent.UserCode != null)
                {
                   dc.UserCode = ent.UserCode;
                }
                // ContentType is converted unconditionally, while OriginalContentType just below
                // is converted only when it is non-null.
                dc.ContentType = Transform(ent.ContentType);
                if (ent.OriginalContentType != null)
                {
                   dc.OriginalContentType = Transform(ent.OriginalContentType);
                }
                if (ent.ContentClassName != null)
                {
                   dc.ContentClassName = ent.ContentClassName;
                }
                // ContentData is copied with no check, alongside the IsExternalTransaction flag.
                dc.ContentData = ent.ContentData;
                dc.IsExternalTransaction = ent.IsExternalTransaction;
                if (ent.ObjectUniqueId != null)
                {
                   dc.ObjectUniqueId = ent.ObjectUniqueId;
                }
                if (ent.ExternalId != null)
                {
                   dc.ExternalId = ent.ExternalId;
                }
                if (ent.InternalId != null)
                {
                   dc.InternalId = ent.InternalId;
                }
                if (ent.EventDescription != null)
                {
                   dc.EventDescription = ent.EventDescription;
                }
                // EventType is guarded, so an item without one keeps the contract's default.
                if (ent.EventType != null)
                {
                   dc.EventType = Transform(ent.EventType);
                }
                if (ent.ContentFilename != null)
                {
                   dc.ContentFilename = ent.ContentFilename;
                }
                // Priority is converted unguarded, in the same way as State and ContentType.
                dc.Priority = Transform(ent.Priority);
                dc.Id = ent.Id;
                // Both Id and UniqueIdentifier are copied last and unconditionally.
                dc.UniqueIdentifier = ent.UniqueIdentifier;
            }
        
            return dc;
        }

        /// <summary>
        /// List counterpart of the InboxItem overload above, which it passes as the per-item
        /// delegate.
        /// </summary>
        public static CustomListDataContract<InboxItemDataContract> Transform(CustomList<InboxItem> ents)
        {
             return TransformEntityListToDataContractList<InboxItemDataContract, InboxItem>(ents, Transform);
        }
        #endregion Public & Internal Methods
    }
}
