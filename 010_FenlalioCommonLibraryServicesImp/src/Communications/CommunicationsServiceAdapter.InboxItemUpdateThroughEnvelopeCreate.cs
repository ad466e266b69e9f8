/*
 * Converts communication service data contracts into domain entities and back. Inbox item update
 * contracts and envelope create contracts become entities, and the platform external item simple
 * view converts in both directions. Each single-item method returns null for null input; otherwise
 * it builds a new object and copies fields one by one. Nested values such as sender, state,
 * content type and priority go through other Transform overloads. Each list overload passes its
 * single-item method to a shared base helper, so single and list conversion behave the same.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region CTransforms

        /// <summary>
        /// Returns null for a null contract; otherwise returns a new InboxItem whose MarkOld call
        /// depends on the contract's Id.
        /// </summary>
        public static InboxItem Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemUpdateDataContract dc)
        {
            InboxItem ent = null;

            if (dc != null)
            {
                ent = new InboxItem();

                ent.InternalUID = dc.InternalUID;
                // Only a positive Id triggers MarkOld. For example, Id 42 calls it, while Id 0 or
                // a negative Id skips it and the entity stays as freshly constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.State = Transform(dc.State);
                ent.Timestamp = dc.Timestamp;
                ent.AcknowledgeType = Transform(dc.AcknowledgeType);
                ent.RetryCounter = dc.RetryCounter;
                // Reference-type fields are copied only when the contract holds a value, so a null
                // leaves the new entity's default in place instead of overwriting it.
                if (dc.ErrorMessage != null) ent.ErrorMessage = dc.ErrorMessage;
                ent.GlobalIdentifier = dc.GlobalIdentifier;

                // Recipients and Sender go through their own Transform overloads, which are
                // reached only for non-null values.
                if (dc.Recipients != null) ent.Recipients = Transform(dc.Recipients);
                if (dc.Sender != null) ent.Sender = Transform(dc.Sender);
                if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
                if (dc.UserCode != null) ent.UserCode = dc.UserCode;
                // ContentType is passed to Transform without a null check, unlike
                // OriginalContentType and EventType. Priority is handled the same way further
                // down.
                ent.ContentType = Transform(dc.ContentType);
                if (dc.OriginalContentType != null) ent.OriginalContentType = Transform(dc.OriginalContentType);
                if (dc.ContentClassName != null) ent.ContentClassName = dc.ContentClassName;
                ent.ContentData = dc.ContentData;
                ent.IsExternalTransaction = dc.IsExternalTransaction;
                if (dc.ObjectUniqueId != null) ent.ObjectUniqueId = dc.ObjectUniqueId;
                if (dc.ExternalId != null) ent.ExternalId = dc.ExternalId;
                if (dc.InternalId != null) ent.InternalId = dc.InternalId;

                if (dc.EventDescription != null) ent.EventDescription = dc.EventDescription;
                if (dc.EventType != null) ent.EventType = Transform(dc.EventType);
                if (dc.ContentFilename != null) ent.ContentFilename = dc.ContentFilename;

                ent.Priority = Transform(dc.Priority);
                // Id is copied after the MarkOld decision, which reads the Id from the contract
                // rather than from the entity.
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// The element type of the list makes overload resolution pick the
        /// InboxItemUpdateDataContract overload as the per-item converter.
        /// </summary>
        public static EntityList<InboxItem> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        /// Builds the view entity from its contract and returns null for a null contract. It is the
        /// counterpart of the entity-to-contract overload below.
        /// </summary>
        public static PlatformExternalItemSimpleView TransformToPlatformExternalItemSimpleViewAttributeGroup(PlatformExternalItemSimpleViewDataContract dc)
        {
            PlatformExternalItemSimpleView attGrp = null;

            if (dc != null)
            {
                attGrp = new PlatformExternalItemSimpleView();

                attGrp.InternalUID = dc.InternalUID;
                attGrp.Id = dc.Id;
                attGrp.InternalIdentifier = dc.InternalIdentifier;

                // ExternalIdentifier is the only field here with a null check; the other fields
                // are copied even when empty.
                if (dc.ExternalIdentifier != null) attGrp.ExternalIdentifier = dc.ExternalIdentifier;
                attGrp.OperationUniqueName = dc.OperationUniqueName;
                // State is mapped through the matching Transform overload rather than assigned
                // directly.
                attGrp.State = Transform(dc.State);
                attGrp.IntegrationName = dc.IntegrationName;
                attGrp.VersionNumber = dc.VersionNumber;

                attGrp.VersionNumber = dc.VersionNumber;
            }

            return attGrp;
        }

        public static CustomList<PlatformExternalItemSimpleView> TransformToPlatformExternalItemSimpleViewAttributeGroup(CustomListDataContract<PlatformExternalItemSimpleViewDataContract> dcs)
        {
            // Produces a CustomList, whereas the contract-to-entity list methods for inbox items
            // and envelopes produce an EntityList.
            return TransformDataContractListToCustomList(dcs, TransformToPlatformExternalItemSimpleViewAttributeGroup);
        }

        /// <summary>
        /// Builds the view contract from the entity, carrying InternalUID as the reverse
        /// direction does.
        /// </summary>
        public static PlatformExternalItemSimpleViewDataContract TransformToPlatformExternalItemSimpleViewAttributeGroup(PlatformExternalItemSimpleView ent)
        {
            PlatformExternalItemSimpleViewDataContract dc = null;

            if (ent != null)
            {
                dc = new PlatformExternalItemSimpleViewDataContract();
                
                dc.InternalUID = ent.InternalUID;
                dc.Id = ent.Id;
                dc.InternalIdentifier = ent.InternalIdentifier;

                if (ent.ExternalIdentifier != null) dc.ExternalIdentifier = ent.ExternalIdentifier;
                dc.OperationUniqueName = ent.OperationUniqueName;
                dc.State = Transform(ent.State);
                dc.IntegrationName = ent.IntegrationName;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        public static CustomListDataContract<PlatformExternalItemSimpleViewDataContract> TransformToPlatformExternalItemSimpleViewAttributeGroup(CustomList<PlatformExternalItemSimpleView> attGrps)
        {
            // Each view entity goes through the entity-to-contract overload above, chosen by the
            // element type of the list.
            return TransformEntityListToDataContractList(attGrps, TransformToPlatformExternalItemSimpleViewAttributeGroup);
        }


        /// <summary>
        /// Copies only the fields the create contract carries. Audit fields come from SOAAdapter,
        /// and VersionNumber is not set here.
        /// </summary>
        public static CommunicationEnvelopeCreateDataContract TransformToCreateAttributeGroup(CommunicationEnvelope ent)
        {
            CommunicationEnvelopeCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new CommunicationEnvelopeCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields move into the contract at this step. The Transform overload that
                // rebuilds an envelope from this contract sets none of them back on the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.GlobalIdentifier = ent.GlobalIdentifier;

                if (ent.Sender != null) dc.Sender = Transform(ent.Sender);
                if (ent.CompanyCode != null) dc.CompanyCode = ent.CompanyCode;
                if (ent.UserCode != null) dc.UserCode = ent.UserCode;
                // ContentType and Priority go through Transform unguarded, while
                // OriginalContentType is converted only when present.
                dc.ContentType = Transform(ent.ContentType);
                if (ent.OriginalContentType != null) dc.OriginalContentType = Transform(ent.OriginalContentType);
                if (ent.ContentClassName != null) dc.ContentClassName = ent.ContentClassName;
                dc.ContentData = ent.ContentData;
                if (ent.ContentFilename != null) dc.ContentFilename = ent.ContentFilename;
                dc.Priority = Transform(ent.Priority);
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
            }

            return dc;
        }

        public static CustomListDataContract<CommunicationEnvelopeCreateDataContract> TransformToCreateAttributeGroup(CustomList<CommunicationEnvelope> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Mirrors the inbox item conversion for the envelope subset of fields, including the rule
        /// that MarkOld runs only for a positive Id.
        /// </summary>
        public static CommunicationEnvelope Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationEnvelopeCreateDataContract dc)
        {
            CommunicationEnvelope ent = null;

            if (dc != null)
            {
                ent = new CommunicationEnvelope();

                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // GlobalIdentifier is copied without a null check, as it is in the opposite
                // direction.
                ent.GlobalIdentifier = dc.GlobalIdentifier;

                if (dc.Sender != null) ent.Sender = Transform(dc.Sender);
                if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
                if (dc.UserCode != null) ent.UserCode = dc.UserCode;
                ent.ContentType = Transform(dc.ContentType);
                if (dc.OriginalContentType != null) ent.OriginalContentType = Transform(dc.OriginalContentType);
                if (dc.ContentClassName != null) ent.ContentClassName = dc.ContentClassName;
                ent.ContentData = dc.ContentData;
                if (dc.ContentFilename != null) ent.ContentFilename = dc.ContentFilename;

                ent.Priority = Transform(dc.Priority);
                // Id is assigned after the MarkOld check, which has already read it from the
                // contract.
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
            }

            return ent;
        }

        /// <summary>
        /// Converts each item through the CommunicationEnvelopeCreateDataContract overload and
        /// collects the results in an EntityList.
        /// </summary>
        public static EntityList<CommunicationEnvelope> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationEnvelopeCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
    }
}
