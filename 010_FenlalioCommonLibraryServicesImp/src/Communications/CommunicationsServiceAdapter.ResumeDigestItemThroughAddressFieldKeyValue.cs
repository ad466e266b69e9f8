using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Security;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// ServiceAdapter class for Communications services
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {

        #region ResumeDigestItem Create bindings
        /// <summary>
        /// Transforms a ResumeDigestItem entity into a ResumeDigestItemCreateDataContract
        /// </summary>
        /// <param name="ent">ResumeDigestItem entity object to transform</param>
        /// <returns>Newly created ResumeDigestItemCreateDataContract from the entity object</returns>
        public static ResumeDigestItemCreateDataContract TransformToCreateAttributeGroup(ResumeDigestItem ent)
        {
            // Stays null when the entity is null, so a null input gives a null contract rather
            // than an exception.
            ResumeDigestItemCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new ResumeDigestItemCreateDataContract();
                // InternalUID is copied first so the contract can be matched to the entity it came
                // from.
                dc.InternalUID = ent.InternalUID;

                // Audit details are copied through the shared SOA helper rather than field by
                // field, so every contract gets them the same way.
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

        /// <summary>
        /// Transforms a list of ResumeDigestItem entities into a list of ResumeDigestItemCreateDataContract
        /// </summary>
        /// <param name="ents">List of ResumeDigestItem entities to transform</param>
        /// <returns>List of newly created ResumeDigestItemCreateDataContracts from the entity list</returns>
        public static CustomListDataContract<ResumeDigestItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<ResumeDigestItem> ents)
        {
            // Each item goes through the single-item overload above; list handling, including any
            // null or empty list, is left to the base class helper.
            return ServiceAdapterBase.TransformEntityListToDataContractList<ResumeDigestItemCreateDataContract, ResumeDigestItem>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a ResumeDigestItemCreateDataContract into a ResumeDigestItem entity
        /// </summary>
        /// <param name="dc">ResumeDigestItemCreateDataContract to transform</param>
        /// <returns>Newly created ResumeDigestItem entity from the DataContract</returns>
        public static ResumeDigestItem Transform(ResumeDigestItemCreateDataContract dc)
        {
            // Stays null when the contract is null, so a null input gives a null entity.
            ResumeDigestItem ent = null;

            if (dc!=null)
            {
                ent = new ResumeDigestItem();
                ent.InternalUID = dc.InternalUID;

                // A positive Id means the record already exists in storage, so the entity is
                // marked old and saved as an update; an Id of zero or below leaves it new, so it
                // is inserted.
                if (dc.Id > 0)
                {
                    // Marking is done before the fields are copied; the fields themselves carry no
                    // state that decides insert versus update.
                    ent.MarkOld();
                }
                ent.ManagingAuthorityCompanyCode= dc.ManagingAuthorityCompanyCode;
                ent.ManagingAuthorityName= dc.ManagingAuthorityName;
                ent.ProcedureType= dc.ProcedureType;
                ent.RequestUniqueIdentifier= dc.RequestUniqueIdentifier;
                ent.RequestReference= dc.RequestReference;
                ent.RequestDescription= dc.RequestDescription;
                ent.FullLocation= dc.FullLocation;
                ent.PublishingDate= dc.PublishingDate;
                ent.ExpirationDate= dc.ExpirationDate;
                ent.Id = dc.Id;
                
            }
            return ent;
        }


        /// <summary>
        /// Transforms a list of ResumeDigestItemCreateDataContract into a list of ResumeDigestItem entities
        /// </summary>
        /// <param name="dcs">List of ResumeDigestItemCreateDataContract to transform</param>
        /// <returns>EntityList of newly created ResumeDigestItem entities from the ResumeDigestItemCreateDataContract</returns>
        public static EntityList<ResumeDigestItem> Transform(CustomListDataContract<ResumeDigestItemCreateDataContract> dcs)
        {
            // Each item is mapped by the single-item Transform above, so every item with a
            // positive Id comes back marked old.
            return ServiceAdapterBase.TransformDataContractListToEntityList<ResumeDigestItem, ResumeDigestItemCreateDataContract>(dcs, Transform);
        }

        #endregion


        #region ResumeDigestItem Update bindings
        /// <summary>
        /// Transforms a ResumeDigestItem entity into a ResumeDigestItemUpdateDataContract
        /// </summary>
        /// <param name="ent">ResumeDigestItem entity object to transform</param>
        /// <returns>Newly created ResumeDigestItemUpdateDataContract from the entity object</returns>
        public static ResumeDigestItemUpdateDataContract TransformToUpdateAttributeGroup(ResumeDigestItem ent)
        {
            ResumeDigestItemUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new ResumeDigestItemUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit details travel with the update contract as well.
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
                // Carries the entity's version out with the update contract, so a later update can
                // be checked against the version the caller last read.
                dc.VersionNumber = ent.VersionNumber;

            }
            return dc;
        }

        /// <summary>
        /// Transforms a list of ResumeDigestItem entities into a list of ResumeDigestItemUpdateDataContract
        /// </summary>
        /// <param name="ents">List of ResumeDigestItem entities to transform</param>
        /// <returns>List of newly created ResumeDigestItemUpdateDataContracts from the entity list</returns>
        public static CustomListDataContract<ResumeDigestItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ResumeDigestItem> ents)
        {
            // Each item goes through the single-item update overload, so each contract carries its
            // VersionNumber.
            return ServiceAdapterBase.TransformEntityListToDataContractList<ResumeDigestItemUpdateDataContract, ResumeDigestItem>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a ResumeDigestItemUpdateDataContract into a ResumeDigestItem entity
        /// </summary>
        /// <param name="dc">ResumeDigestItemUpdateDataContract to transform</param>
        /// <returns>Newly created ResumeDigestItem entity from the DataContract</returns>
        public static ResumeDigestItem Transform(ResumeDigestItemUpdateDataContract dc)
        {
            ResumeDigestItem ent = null;

            if (dc!=null)
            {
                ent = new ResumeDigestItem();
                ent.InternalUID = dc.InternalUID;

                // Same rule as for create: Id above zero marks the entity old, so for example Id
                // 42 leads to an update and Id 0 to an insert.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.ManagingAuthorityCompanyCode= dc.ManagingAuthorityCompanyCode;
                ent.ManagingAuthorityName= dc.ManagingAuthorityName;
                ent.ProcedureType= dc.ProcedureType;
                ent.RequestUniqueIdentifier= dc.RequestUniqueIdentifier;
                ent.RequestReference= dc.RequestReference;
                ent.RequestDescription= dc.RequestDescription;
                ent.FullLocation= dc.FullLocation;
                ent.PublishingDate= dc.PublishingDate;
                ent.ExpirationDate= dc.ExpirationDate;
                ent.Id = dc.Id;
                // VersionNumber travels only in the update contracts, so the stored version can be
                // compared on save; the create mapping never copies it.
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }


        /// <summary>
        /// Transforms a list of ResumeDigestItemUpdateDataContract into a list of ResumeDigestItem entities
        /// </summary>
        /// <param name="dcs">List of ResumeDigestItemUpdateDataContract to transform</param>
        /// <returns>EntityList of newly created ResumeDigestItem entities from the ResumeDigestItemUpdateDataContract</returns>
        public static EntityList<ResumeDigestItem> Transform(CustomListDataContract<ResumeDigestItemUpdateDataContract> dcs)
        {
            // Each item is mapped by the update Transform, which applies the same Id rule and
            // copies VersionNumber.
            return ServiceAdapterBase.TransformDataContractListToEntityList<ResumeDigestItem, ResumeDigestItemUpdateDataContract>(dcs, Transform);
        }

        #endregion


        #region MailMessage Create bindings
        /// <summary>
        /// Transforms a MailMessage entity into a MailMessageCreateDataContract
        /// </summary>
        /// <param name="ent">MailMessage entity object to transform</param>
        /// <returns>Newly created MailMessageCreateDataContract from the entity object</returns>
        public static MailMessageCreateDataContract TransformToCreateAttributeGroup(MailMessage ent)
        {
            MailMessageCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new MailMessageCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit details for the message travel through the shared SOA helper.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Id = ent.Id;
                // Optional parts are copied only when set, so a null on the entity leaves the
                // contract member at its own default instead of writing null over it.
                if (ent.Sender != null)
                {
                    // The sender is mapped through its own Transform overload, chosen by the
                    // sender's type.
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
                // Nullable flags and priority are copied only when they hold a value.
                if (ent.AddDispositionNotification.HasValue)
                {

                    dc.AddDispositionNotification = ent.AddDispositionNotification;
                }
                if (ent.Priority.HasValue)
                {

                    // Priority goes through a Transform overload that maps the entity's priority
                    // type to the contract's type.
                    dc.Priority = Transform(ent.Priority);
                }
                if (ent.SignatureCertificateThumbprint != null)
                {
                    dc.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
                }
                // This flag has no null check and is always copied.
                dc.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;

            }
            return dc;
        }

        /// <summary>
        /// Transforms a list of MailMessage entities into a list of MailMessageCreateDataContract
        /// </summary>
        /// <param name="ents">List of MailMessage entities to transform</param>
        /// <returns>List of newly created MailMessageCreateDataContracts from the entity list</returns>
        public static CustomListDataContract<MailMessageCreateDataContract> TransformToCreateAttributeGroup(CustomList<MailMessage> ents)
        {
            // Each item goes through the single-message overload; null members stay unset on the
            // contract.
            return ServiceAdapterBase.TransformEntityListToDataContractList<MailMessageCreateDataContract, MailMessage>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a MailMessageCreateDataContract into a MailMessage entity
        /// </summary>
        /// <param name="dc">MailMessageCreateDataContract to transform</param>
        /// <returns>Newly created MailMessage entity from the DataContract</returns>
        public static MailMessage Transform(MailMessageCreateDataContract dc)
        {
            MailMessage ent = null;

            if (dc!=null)
            {
                ent = new MailMessage();
                ent.InternalUID = dc.InternalUID;

                // A positive Id marks the message as already stored; with Id 0 it stays new and is
                // inserted.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Id = dc.Id;
                // Inbound values follow the same rule: a member that is null on the contract keeps
                // the entity's own default.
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
                if (dc.AddDispositionNotification.HasValue)
                {
                    ent.AddDispositionNotification = dc.AddDispositionNotification;
                }
                if (dc.Priority.HasValue)
                {
                    ent.Priority = Transform(dc.Priority);
                }
                if (dc.SignatureCertificateThumbprint != null)
                {
                    ent.SignatureCertificateThumbprint = dc.SignatureCertificateThumbprint;
                }
                // Always copied, with no null check, matching the outbound mapping.
                ent.OnlyProcessPETEvent = dc.OnlyProcessPETEvent;
                
            }
            return ent;
        }


        /// <summary>
        /// Transforms a list of MailMessageCreateDataContract into a list of MailMessage entities
        /// </summary>
        /// <param name="dcs">List of MailMessageCreateDataContract to transform</param>
        /// <returns>EntityList of newly created MailMessage entities from the MailMessageCreateDataContract</returns>
        public static EntityList<MailMessage> Transform(CustomListDataContract<MailMessageCreateDataContract> dcs)
        {
            // Each item is mapped by the single-message Transform above, including the Id rule.
            return ServiceAdapterBase.TransformDataContractListToEntityList<MailMessage, MailMessageCreateDataContract>(dcs, Transform);
        }

        #endregion


        #region CommunicationAddressField KeyValue bindings
        /// <summary>
        /// Transforms a CommunicationAddressField entity into a CommunicationAddressFieldKeyValueDataContract
        /// </summary>
        /// <param name="ent">CommunicationAddressField entity object to transform</param>
        /// <returns>Newly created CommunicationAddressFieldKeyValueDataContract from the entity object</returns>
        public static CommunicationAddressFieldKeyValueDataContract TransformToKeyValueAttributeGroup(CommunicationAddressField ent)
        {
            CommunicationAddressFieldKeyValueDataContract dc = null;

            if (ent != null)
            {
                dc = new CommunicationAddressFieldKeyValueDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit details are copied even for this key/value contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // The field name goes through a Transform overload that converts between the
                // entity's and the contract's name types; it is called with no null check.
                dc.Name = Transform(ent.Name);
                dc.Value = ent.Value;

            }
            return dc;
        }

        /// <summary>
        /// Transforms a list of CommunicationAddressField entities into a list of CommunicationAddressFieldKeyValueDataContract
        /// </summary>
        /// <param name="ents">List of CommunicationAddressField entities to transform</param>
        /// <returns>List of newly created CommunicationAddressFieldKeyValueDataContracts from the entity list</returns>
        public static CustomListDataContract<CommunicationAddressFieldKeyValueDataContract> TransformToKeyValueAttributeGroup(CustomList<CommunicationAddressField> ents)
        {
            // Each field goes through the single key/value overload above.
            return ServiceAdapterBase.TransformEntityListToDataContractList<CommunicationAddressFieldKeyValueDataContract, CommunicationAddressField>(ents, TransformToKeyValueAttributeGroup);
        }

        /// <summary>
        /// Transforms a CommunicationAddressFieldKeyValueDataContract into a CommunicationAddressField entity
        /// </summary>
        /// <param name="dc">CommunicationAddressFieldKeyValueDataContract to transform</param>
        /// <returns>Newly created CommunicationAddressField entity from the DataContract</returns>
        public static CommunicationAddressField Transform(CommunicationAddressFieldKeyValueDataContract dc)
        {
            CommunicationAddressField ent = null;

            if (dc!=null)
            {
                ent = new CommunicationAddressField();
                // This key/value mapping sets no Id and never marks the entity old, so the new
                // field always stays in the new state.
                ent.InternalUID = dc.InternalUID;

                // The name is converted back to the entity's type through the matching Transform
                // overload.
                ent.Name = Transform(dc.Name);
                ent.Value = dc.Value;
                
            }
            return ent;
        }


        #endregion

    }
}
