/*
 * Converts three communications records (opportunity digests, SMS messages and external-item
 * integration errors) between domain entities and their create and update data contracts, in both
 * directions. The single-item methods copy fields one by one. The list overloads hand each element
 * to the matching single-item overload through the ServiceAdapterBase helpers. Going out to a
 * contract, SOAAdapter fills the audit fields; coming back to an entity, an Id above zero makes
 * the entity call MarkOld. Update contracts also carry VersionNumber, which create contracts lack.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter: ServiceAdapterBase
    {
        /// <summary>
        /// The method group resolves to the single-item TransformToCreateAttributeGroup overload
        /// whose parameter is an OpportunitiesDigest entity, and the base helper applies it to each
        /// element of the list.
        /// </summary>
        public static CustomListDataContract<OpportunitiesDigestCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<Entities.Communications.OpportunitiesDigest> ents)
            => ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);

        /// <summary>
        /// Builds a digest entity from a create contract, and returns null when the contract is
        /// null. Audit fields are not copied back in this direction, and VersionNumber is left
        /// unset because the create contract has no such field.
        /// </summary>
        public static Entities.Communications.OpportunitiesDigest Transform(OpportunitiesDigestCreateDataContract dc)
        {
            Entities.Communications.OpportunitiesDigest ent = null;
            if (dc != null)
            {
                ent = new Entities.Communications.OpportunitiesDigest();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as old. For Id 42, MarkOld is called and Id then
                // becomes 42. For Id 0 or a negative Id, MarkOld is skipped, and the entity keeps
                // the state its constructor gave it.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.OwnerCompanyCode = dc.OwnerCompanyCode;
                ent.NumberOfInvites = dc.NumberOfInvites;
                ent.NumberOfOpportunitiesWithAccess = dc.NumberOfOpportunitiesWithAccess;
                ent.TotalOpportunities = dc.TotalOpportunities;
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// The Transform overload is picked by the element type
        /// OpportunitiesDigestCreateDataContract, so each element goes through the method above.
        /// </summary>
        public static Entities.EntityList<Entities.Communications.OpportunitiesDigest> Transform(CustomListDataContract<OpportunitiesDigestCreateDataContract> dcs)
            => ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);

        /// <summary>
        /// Maps an SMS entity to its create contract, and a null entity gives a null contract.
        /// Sender, Receivers and Id are assigned directly, with no null check.
        /// </summary>
        public static SMSMessageCreateDataContract TransformToCreateAttributeGroup(Entities.Communications.SMSMessage ent)
        {
            SMSMessageCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new SMSMessageCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Fills the contract's audit fields from the entity. None of the
                // contract-to-entity methods in this class read them back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Sender = ent.Sender;
                dc.Receivers = ent.Receivers;
                // Body is assigned only when it is non-null. A null Body leaves the contract's
                // Body at whatever the contract's constructor set, rather than writing null over
                // it.
                if (ent.Body != null) dc.Body = ent.Body;
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// Each SMS entity in the list goes through the single-item create mapping above.
        /// </summary>
        public static CustomListDataContract<SMSMessageCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<Entities.Communications.SMSMessage> ents)
            => ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);

        /// <summary>
        /// Reverses the SMS create mapping and uses the same positive-Id rule as the digest
        /// Transform. Audit fields are not restored.
        /// </summary>
        public static Entities.Communications.SMSMessage Transform(SMSMessageCreateDataContract dc)
        {
            Entities.Communications.SMSMessage ent = null;
            if (dc != null)
            {
                ent = new Entities.Communications.SMSMessage();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Sender = dc.Sender;
                ent.Receivers = dc.Receivers;
                // This is the same null guard as on the outbound path: a null Body in the contract
                // keeps the new entity's default value.
                if (dc.Body != null) ent.Body = dc.Body;
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// Each SMS create contract is turned into an entity by the Transform overload above.
        /// </summary>
        public static Entities.EntityList<Entities.Communications.SMSMessage> Transform(CustomListDataContract<SMSMessageCreateDataContract> dcs)
            => ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);

        /// <summary>
        /// Builds a digest update contract. It holds the same business fields as the create
        /// mapping, plus VersionNumber taken from the entity.
        /// </summary>
        public static OpportunitiesDigestUpdateDataContract TransformToUpdateAttributeGroup(Entities.Communications.OpportunitiesDigest ent)
        {
            OpportunitiesDigestUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new OpportunitiesDigestUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.OwnerCompanyCode = ent.OwnerCompanyCode;
                dc.NumberOfInvites = ent.NumberOfInvites;
                dc.NumberOfOpportunitiesWithAccess = ent.NumberOfOpportunitiesWithAccess;
                dc.TotalOpportunities = ent.TotalOpportunities;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        public static CustomListDataContract<OpportunitiesDigestUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<Entities.Communications.OpportunitiesDigest> ents)
            => ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);

        /// <summary>
        /// Rebuilds a digest entity from an update contract. Unlike the create path, it also
        /// restores VersionNumber, so that value makes the full round trip.
        /// </summary>
        public static Entities.Communications.OpportunitiesDigest Transform(OpportunitiesDigestUpdateDataContract dc)
        {
            Entities.Communications.OpportunitiesDigest ent = null;
            if (dc != null)
            {
                ent = new Entities.Communications.OpportunitiesDigest();
                ent.InternalUID = dc.InternalUID;
                // As on the create path, MarkOld runs only for a positive Id and is called before
                // Id is assigned.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.OwnerCompanyCode = dc.OwnerCompanyCode;
                ent.NumberOfInvites = dc.NumberOfInvites;
                ent.NumberOfOpportunitiesWithAccess = dc.NumberOfOpportunitiesWithAccess;
                ent.TotalOpportunities = dc.TotalOpportunities;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static Entities.EntityList<Entities.Communications.OpportunitiesDigest> Transform(CustomListDataContract<OpportunitiesDigestUpdateDataContract> dcs)
            => ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);

        /// <summary>
        /// Maps an integration-error entity to its create contract. PlatformExternalItemId and Id
        /// are copied unconditionally, and the two text fields are guarded.
        /// </summary>
        public static PlatformExternalItemIntegrationErrorsCreateDataContract TransformToCreateAttributeGroup(Entities.Communications.PlatformExternalItemIntegrationErrors ent)
        {
            PlatformExternalItemIntegrationErrorsCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new PlatformExternalItemIntegrationErrorsCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.PlatformExternalItemId = ent.PlatformExternalItemId;
                // ErrorSentenceCode and ErrorMessage are each set only when non-null. When one is
                // null, the contract keeps its default for that field instead of having null
                // written into it.
                if (ent.ErrorSentenceCode != null) dc.ErrorSentenceCode = ent.ErrorSentenceCode;
                if (ent.ErrorMessage != null) dc.ErrorMessage = ent.ErrorMessage;
                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<Entities.Communications.PlatformExternalItemIntegrationErrors> ents)
            => ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);

        /// <summary>
        /// Builds an integration-error entity from a create contract. It uses the positive-Id rule,
        /// and applies the same per-field null guards as the outbound mapping.
        /// </summary>
        public static Entities.Communications.PlatformExternalItemIntegrationErrors Transform(PlatformExternalItemIntegrationErrorsCreateDataContract dc)
        {
            Entities.Communications.PlatformExternalItemIntegrationErrors ent = null;
            if (dc != null)
            {
                ent = new Entities.Communications.PlatformExternalItemIntegrationErrors();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.PlatformExternalItemId = dc.PlatformExternalItemId;
                // A null code or message in the contract leaves the new entity's default for that
                // field in place.
                if (dc.ErrorSentenceCode != null) ent.ErrorSentenceCode = dc.ErrorSentenceCode;
                if (dc.ErrorMessage != null) ent.ErrorMessage = dc.ErrorMessage;
                ent.Id = dc.Id;
            }
            return ent;
        }

        public static Entities.EntityList<Entities.Communications.PlatformExternalItemIntegrationErrors> Transform(CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract> dcs)
            => ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);

        /// <summary>
        /// This is the update variant of the error mapping. It differs from the create variant only
        /// in copying VersionNumber.
        /// </summary>
        public static PlatformExternalItemIntegrationErrorsUpdateDataContract TransformToUpdateAttributeGroup(Entities.Communications.PlatformExternalItemIntegrationErrors ent)
        {
            PlatformExternalItemIntegrationErrorsUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new PlatformExternalItemIntegrationErrorsUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.PlatformExternalItemId = ent.PlatformExternalItemId;
                if (ent.ErrorSentenceCode != null) dc.ErrorSentenceCode = ent.ErrorSentenceCode;
                if (ent.ErrorMessage != null) dc.ErrorMessage = ent.ErrorMessage;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        public static CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<Entities.Communications.PlatformExternalItemIntegrationErrors> ents)
            => ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);

        /// <summary>
        /// Rebuilds an integration-error entity from an update contract, including VersionNumber. A
        /// null contract gives null.
        /// </summary>
        public static Entities.Communications.PlatformExternalItemIntegrationErrors Transform(PlatformExternalItemIntegrationErrorsUpdateDataContract dc)
        {
            Entities.Communications.PlatformExternalItemIntegrationErrors ent = null;
            if (dc != null)
            {
                ent = new Entities.Communications.PlatformExternalItemIntegrationErrors();
                ent.InternalUID = dc.InternalUID;
                // MarkOld runs only when Id is above zero. Id 0 leaves the entity unmarked, even
                // though Id is still copied.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.PlatformExternalItemId = dc.PlatformExternalItemId;
                if (dc.ErrorSentenceCode != null) ent.ErrorSentenceCode = dc.ErrorSentenceCode;
                if (dc.ErrorMessage != null) ent.ErrorMessage = dc.ErrorMessage;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Each update contract goes through the Transform overload above. Its overload is chosen
        /// by the element type PlatformExternalItemIntegrationErrorsUpdateDataContract.
        /// </summary>
        public static Entities.EntityList<Entities.Communications.PlatformExternalItemIntegrationErrors> Transform(CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract> dcs)
            => ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
    }
}
