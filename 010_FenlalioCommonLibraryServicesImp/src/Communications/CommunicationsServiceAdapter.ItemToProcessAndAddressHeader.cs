namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the <see cref="CommunicationsServiceAdapter" />.
    /// </summary>
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the <see cref="PlatformExternalItemItemToProcessDataContract"/> to <see cref="PlatformExternalItemItemToProcess"/>.
        /// </summary>
        /// <param name="dc">The <see cref="PlatformExternalItemItemToProcessDataContract"/> to process.</param>
        /// <returns>The transformed <see cref="PlatformExternalItemItemToProcess"/>.</returns>
        public static PlatformExternalItemItemToProcess TransformToPlatformExternalItemItemToProcessAttributeGroup(PlatformExternalItemItemToProcessDataContract dc)
        {
            PlatformExternalItemItemToProcess attGrp = null;

            // A null contract returns null rather than an empty entity, so callers must check the
            // result.
            if (dc != null)
            {
                attGrp = new PlatformExternalItemItemToProcess();

                attGrp.InternalUID = dc.InternalUID;
                attGrp.Id = dc.Id;
                // State is mapped through the matching Transform overload between the contract and
                // entity types rather than assigned directly, since the two sides use different
                // types.
                attGrp.State = Transform(dc.State);                
                attGrp.InternalIdentifier = dc.InternalIdentifier;                
                attGrp.InternalData = dc.InternalData;
                // Optional reference fields are copied only when present, so a null in the
                // contract leaves the freshly constructed entity's own default in place instead of
                // assigning null over it.
                if (dc.ContextData != null)
                {
                    attGrp.ContextData = dc.ContextData;
                }
                attGrp.OperationUniqueName = dc.OperationUniqueName;
                if (dc.CompanyCode != null)
                {
                    attGrp.CompanyCode = dc.CompanyCode;
                }
                if (dc.UserCode != null)
                {
                    attGrp.UserCode = dc.UserCode;
                }
                if (dc.ExecutedBy != null)
                {
                    attGrp.ExecutedBy = dc.ExecutedBy;
                }
                attGrp.RetryCounter = dc.RetryCounter;
                if (dc.ErrorMessage != null)
                {
                    attGrp.ErrorMessage = dc.ErrorMessage;
                }
                attGrp.IntegrationName = dc.IntegrationName;
                if (dc.CatalogName != null)
                {
                    attGrp.CatalogName = dc.CatalogName;
                }
                // CatalogVersion is nullable; without a value the entity keeps its default,
                // matching the null guards on the reference fields.
                if (dc.CatalogVersion.HasValue)
                {
                    attGrp.CatalogVersion = dc.CatalogVersion;
                }
                attGrp.VersionNumber = dc.VersionNumber;
                attGrp.VersionNumber = dc.VersionNumber;
            }

            return attGrp;
        }

        /// <summary>
        /// Transforms the list of <see cref="PlatformExternalItemItemToProcessDataContract"/> to list of <see cref="PlatformExternalItemItemToProcess"/>.
        /// </summary>
        /// <param name="dcs">The list of <see cref="PlatformExternalItemItemToProcessDataContract"/> to process.</param>
        /// <returns>The list of transforms <see cref="PlatformExternalItemItemToProcess"/>.</returns>
        public static CustomList<PlatformExternalItemItemToProcess> TransformToPlatformExternalItemItemToProcessAttributeGroup(CustomListDataContract<PlatformExternalItemItemToProcessDataContract> dcs)
        {
            // Each item goes through the single-item overload above, so a null item follows that
            // overload's rule and becomes null.
            return TransformDataContractListToCustomList(dcs, TransformToPlatformExternalItemItemToProcessAttributeGroup);
        }

        /// <summary>
        /// Transforms the  <see cref="PlatformExternalItemItemToProcess"/> to <see cref="PlatformExternalItemItemToProcessDataContract"/>.
        /// </summary>
        /// <param name="ent">The <see cref="PlatformExternalItemItemToProcess"/> to process.</param>
        /// <returns>The transformed <see cref="PlatformExternalItemItemToProcessDataContract"/>.</returns>
        public static PlatformExternalItemItemToProcessDataContract TransformToPlatformExternalItemItemToProcessAttributeGroup(PlatformExternalItemItemToProcess ent)
        {
            PlatformExternalItemItemToProcessDataContract dc = null;

            // A null entity returns a null contract.
            if (ent != null)
            {
                dc = new PlatformExternalItemItemToProcessDataContract();
                
                dc.InternalUID = ent.InternalUID;
                dc.Id = ent.Id;
                dc.State = Transform(ent.State);                
                dc.InternalIdentifier = ent.InternalIdentifier;                
                dc.InternalData = ent.InternalData;
                // The same null guards apply in this direction, so a null on the entity leaves the
                // contract's default rather than an explicit null.
                if (ent.ContextData != null)
                {
                    dc.ContextData = ent.ContextData;
                }
                dc.OperationUniqueName = ent.OperationUniqueName;
                if (ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if (ent.UserCode != null)
                {
                    dc.UserCode = ent.UserCode;
                }
                if (ent.ExecutedBy != null)
                {
                    dc.ExecutedBy = ent.ExecutedBy;
                }
                dc.RetryCounter = ent.RetryCounter;
                if (ent.ErrorMessage != null)
                {
                    dc.ErrorMessage = ent.ErrorMessage;
                }
                dc.IntegrationName = ent.IntegrationName;
                if (ent.CatalogName != null)
                {
                    dc.CatalogName = ent.CatalogName;
                }
                if (ent.CatalogVersion.HasValue)
                {
                    dc.CatalogVersion = ent.CatalogVersion;
                }
                // The version number is always copied so the receiving side can compare it with
                // the stored version.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms the list of <see cref="PlatformExternalItemItemToProcess"/> to list of <see cref="PlatformExternalItemItemToProcessDataContract"/>.
        /// </summary>
        /// <param name="attGrps">The list of <see cref="PlatformExternalItemItemToProcess"/> to process.</param>
        /// <returns>The list of transforms <see cref="PlatformExternalItemItemToProcessDataContract"/>.</returns>
        public static CustomListDataContract<PlatformExternalItemItemToProcessDataContract> TransformToPlatformExternalItemItemToProcessAttributeGroup(CustomList<PlatformExternalItemItemToProcess> attGrps)
        {
            // The list is converted item by item with the single-item overload for entities.
            return TransformEntityListToDataContractList(attGrps, TransformToPlatformExternalItemItemToProcessAttributeGroup);
        }

        /// <summary>
        /// Transforms the <see cref="CustomMailMessage"/> to <see cref="CustomMailMessageUpdateDataContract"/>.
        /// </summary>
        /// <param name="ent">The <see cref="CustomMailMessage"/> to process.</param>
        /// <returns>The transformed <see cref="CustomMailMessageUpdateDataContract"/>.</returns>
        public static CustomMailMessageUpdateDataContract TransformToUpdateAttributeGroup(CustomMailMessage ent)
        {
            CustomMailMessageUpdateDataContract dc = null;

            // A null message returns a null contract.
            if (ent != null)
            {
                dc = new CustomMailMessageUpdateDataContract();
                
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied through the shared helper into the outgoing contract;
                // the reverse conversion of this contract does not read them back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.OwnerSide = Transform(ent.OwnerSide);
                dc.CustomEmailEventType = Transform(ent.CustomEmailEventType);
                dc.Id = ent.Id;
                if (ent.Sender != null)
                {
                    // The sender is converted as a nested object; when it is null the contract
                    // keeps its default sender and the nested conversion is not called.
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
                // The nullable flag is read once into a local; only a value that is present is
                // copied, so a missing flag leaves the contract's default.
                bool? signedMessage = ent.SignedMessage;
                if (signedMessage.HasValue)
                {
                    dc.SignedMessage = ent.SignedMessage;
                }
                if (ent.AddDispositionNotification.HasValue)
                {
                    dc.AddDispositionNotification = ent.AddDispositionNotification;
                }
                // Priority goes through its own conversion only when it has a value, so that
                // conversion never receives a missing priority.
                if (ent.Priority.HasValue)
                {
                    dc.Priority = Transform(ent.Priority);
                }
                if (ent.SignatureCertificateThumbprint != null)
                {
                    dc.SignatureCertificateThumbprint = ent.SignatureCertificateThumbprint;
                }
                // This flag is a plain value and is always copied, unlike the nullable fields
                // above.
                dc.OnlyProcessPETEvent = ent.OnlyProcessPETEvent;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms the list of <see cref="CustomMailMessage"/> to list of <see cref="CustomMailMessageUpdateDataContract"/>.
        /// </summary>
        /// <param name="ents">The list of <see cref="CustomMailMessage"/> to process.</param>
        /// <returns>The list of transforms <see cref="CustomMailMessageUpdateDataContract"/>.</returns>
        public static CustomListDataContract<CustomMailMessageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CustomMailMessage> ents)
        {
            // Each message is converted with the single-item update overload.
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the <see cref="CustomMailMessageUpdateDataContract"/> to <see cref="CustomMailMessage"/>.
        /// </summary>
        /// <param name="dc">The <see cref="CustomMailMessageUpdateDataContract"/> to process.</param>
        /// <returns>The transformed <see cref="CustomMailMessage"/>.</returns>
        public static CustomMailMessage Transform(CustomMailMessageUpdateDataContract dc)
        {
            CustomMailMessage ent = null;

            // A null contract returns null and no entity is created or marked.
            if (dc != null)
            {
                ent = new CustomMailMessage();
                
                ent.InternalUID = dc.InternalUID;
                // An Id above zero marks the entity as already persisted, so saving it later
                // updates the existing record; an Id of zero or less leaves it in its new state
                // and it would be inserted.
                if (dc.Id > 0)
                {
                    // This runs before the other fields are assigned, so the entity's persisted
                    // state is set by Id alone and not by which optional fields arrive filled.
                    ent.MarkOld();
                }
                ent.OwnerSide = Transform(dc.OwnerSide);
                ent.CustomEmailEventType = Transform(dc.CustomEmailEventType);
                ent.Id = dc.Id;
                if (dc.Sender != null)
                {
                    // The sender is converted back into an entity only when present; otherwise the
                    // new entity keeps its default sender.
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
                bool? signedMessage = dc.SignedMessage;
                if (signedMessage.HasValue)
                {
                    ent.SignedMessage = dc.SignedMessage;
                }
                if (dc.AddDispositionNotification.HasValue)
                {
                    ent.AddDispositionNotification = dc.AddDispositionNotification;
                }
                // A missing priority is never passed to the conversion; the entity keeps its
                // default priority.
                if (dc.Priority.HasValue)
                {
                    ent.Priority = Transform(dc.Priority);
                }
                if (dc.SignatureCertificateThumbprint != null)
                {
                    ent.SignatureCertificateThumbprint = dc.SignatureCertificateThumbprint;
                }
                // Always copied, so the entity takes the contract's value even when it is the
                // default.
                ent.OnlyProcessPETEvent = dc.OnlyProcessPETEvent;
                // The version number is always carried over so a later save can be checked against
                // the stored version.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms the list of <see cref="CustomMailMessageUpdateDataContract"/> to list of <see cref="CustomMailMessage"/>.
        /// </summary>
        /// <param name="dcs">The list of <see cref="CustomMailMessageUpdateDataContract"/> to process.</param>
        /// <returns>The list of transforms <see cref="CustomMailMessage"/>.</returns>
        public static EntityList<CustomMailMessage> Transform(CustomListDataContract<CustomMailMessageUpdateDataContract> dcs)
        {
            // Items are turned into entities one by one by the single-item overload, which also
            // marks each one with a positive Id as persisted.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        /// Transforms the <see cref="CommunicationAddress"/> to <see cref="CommunicationAddressHeaderDataContract"/>.
        /// </summary>
        /// <param name="ent">The <see cref="CommunicationAddress"/> to process.</param>
        /// <returns>The transformed <see cref="CommunicationAddressHeaderDataContract"/>.</returns>
        public static CommunicationAddressHeaderDataContract TransformToHeaderAttributeGroup(CommunicationAddress ent)
        {
            CommunicationAddressHeaderDataContract dc = null;

            // A null address returns a null header.
            if (ent != null)
            {
                dc = new CommunicationAddressHeaderDataContract();
                
                dc.InternalUID = ent.InternalUID;
                // Only the identity, audit fields, global identifier and type form the header; no
                // other address data is carried by this contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.GlobalIdentifier = ent.GlobalIdentifier;
                dc.Type = Transform(ent.Type);
            }

            return dc;
        }

        /// <summary>
        /// Transforms the list of <see cref="CommunicationAddress"/> to list of <see cref="CommunicationAddressHeaderDataContract"/>.
        /// </summary>
        /// <param name="ents">The list of <see cref="CommunicationAddress"/> to process.</param>
        /// <returns>The list of transforms <see cref="CommunicationAddressHeaderDataContract"/>.</returns>
        public static CustomListDataContract<CommunicationAddressHeaderDataContract> TransformToHeaderAttributeGroup(CustomList<CommunicationAddress> ents)
        {
            // Each address becomes a header contract through the single-item overload.
            return TransformEntityListToDataContractList(ents, TransformToHeaderAttributeGroup);
        }

        /// <summary>
        /// Transforms the <see cref="CommunicationAddressHeaderDataContract"/> to <see cref="CommunicationAddress"/>.
        /// </summary>
        /// <param name="dc">The <see cref="CommunicationAddressHeaderDataContract"/> to process.</param>
        /// <returns>The transformed <see cref="CommunicationAddress"/>.</returns>
        public static CommunicationAddress Transform(CommunicationAddressHeaderDataContract dc)
        {
            CommunicationAddress ent = null;

            // A null header returns a null address.
            if (dc != null)
            {
                ent = new CommunicationAddress();
                
                ent.InternalUID = dc.InternalUID;
                ent.GlobalIdentifier = dc.GlobalIdentifier;
                // The address type is converted through its own overload so the contract and
                // entity each keep their own type.
                ent.Type = Transform(dc.Type);
            }

            return ent;
        }

        /// <summary>
        /// Transforms the list of <see cref="CommunicationAddressHeaderDataContract"/> to list of <see cref="CommunicationAddress"/>.
        /// </summary>
        /// <param name="dcs">The list of <see cref="CommunicationAddressHeaderDataContract"/> to process.</param>
        /// <returns>The list of transforms <see cref="CommunicationAddress"/>.</returns>
        public static EntityList<CommunicationAddress> Transform(CustomListDataContract<CommunicationAddressHeaderDataContract> dcs)
        {
            // Each header contract becomes an address entity through the single-item overload.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
    }
}
