/*
 * Converts three entity types to and from their service contracts:
 * ServiceDirectInvitationConfiguration and PageConfiguration with update contracts, and
 * CreditQueueEntry with a create contract. Each single-item method builds a new object, copies the
 * fields one by one, and returns null when its input is null. Each list overload passes its
 * single-item method as the per-element converter to base-class helpers. The entity-to-contract
 * direction also copies audit fields through SOAAdapter. The contract-to-entity direction calls
 * MarkOld whenever the incoming Id is positive.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter :ServiceAdapterBase
    {
        /// <summary>
        /// Copies every field an update contract carries for this entity, including Id and
        /// VersionNumber. If the entity is null, the result stays null and no empty contract is
        /// created.
        /// </summary>
        public static ServiceDirectInvitationConfigurationUpdateDataContract TransformToUpdateAttributeGroup(ServiceDirectInvitationConfiguration ent)
        {
            ServiceDirectInvitationConfigurationUpdateDataContract result = null;
            if (ent != null)
            {
                result = new ServiceDirectInvitationConfigurationUpdateDataContract();
                result.InternalUID = ent.InternalUID;
                // Audit fields go only from entity to contract. The reverse Transform has no
                // matching step, so audit values on an incoming contract are not copied back onto
                // the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.CompanyCode = ent.CompanyCode;
                // Each optional code is assigned only when the source is non-null. A null source
                // leaves the new contract's property at whatever value its constructor gave it; it
                // does not assign null.
                if (ent.MarketCode != null)
                    result.MarketCode = ent.MarketCode;
                if (ent.CountryCode != null)
                    result.CountryCode = ent.CountryCode;
                if (ent.RegionCode != null)
                    result.RegionCode = ent.RegionCode;
                if (ent.ProcedureProfileName != null)
                    result.ProcedureProfileName = ent.ProcedureProfileName;
                result.AccessToContractNotice = ent.AccessToContractNotice;
                result.Id = ent.Id;
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        /// <summary>
        /// Uses the single-item overload above as the converter for each element. The base-class
        /// helper does the list iteration.
        /// </summary>
        public static CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ServiceDirectInvitationConfiguration> ents)
        {
            return TransformEntityListToDataContractList<ServiceDirectInvitationConfigurationUpdateDataContract, ServiceDirectInvitationConfiguration>(ents, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Builds a fresh entity from an update contract. A null contract gives a null entity.
        /// </summary>
        public static ServiceDirectInvitationConfiguration Transform(ServiceDirectInvitationConfigurationUpdateDataContract dc)
        {
            ServiceDirectInvitationConfiguration result = null;
            if (dc != null)
            {
                result = new ServiceDirectInvitationConfiguration();
                result.InternalUID = dc.InternalUID;
                // MarkOld is called only for a positive Id. For example, Id 42 calls MarkOld,
                // while Id 0 or a negative Id does not. The check reads dc.Id, so it does not
                // depend on result.Id being assigned later.
                if (dc.Id > 0)
                    result.MarkOld();
                result.CompanyCode = dc.CompanyCode;
                if (dc.MarketCode != null)
                    result.MarketCode = dc.MarketCode;
                if (dc.CountryCode != null)
                    result.CountryCode = dc.CountryCode;
                if (dc.RegionCode != null)
                    result.RegionCode = dc.RegionCode;
                if (dc.ProcedureProfileName != null)
                    result.ProcedureProfileName = dc.ProcedureProfileName;
                // AccessToContractNotice, Id and VersionNumber are copied without a null check.
                // Whatever the contract holds overwrites the entity's initial values.
                result.AccessToContractNotice = dc.AccessToContractNotice;
                result.Id = dc.Id;
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }
        public static EntityList<ServiceDirectInvitationConfiguration> Transform(CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ServiceDirectInvitationConfiguration, ServiceDirectInvitationConfigurationUpdateDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Same pattern for page configurations, with two extra kinds of field: a nested Elements
        /// collection and an ActivationState converted by another adapter.
        /// </summary>
        public static PageConfigurationUpdateDataContract TransformToUpdateAttributeGroup(PageConfiguration ent)
        {
            PageConfigurationUpdateDataContract result = null;
            if (ent != null)
            {
                result = new PageConfigurationUpdateDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.Name = ent.Name;
                if (ent.Description != null)
                    result.Description = ent.Description;
                result.DynamicPageId = ent.DynamicPageId;
                // Elements go through the Transform overload that matches their type. A null
                // collection is skipped, so the contract's Elements keeps its initial value.
                if (ent.Elements != null)
                    result.Elements = Transform(ent.Elements);
                result.Id = ent.Id;
                // ActivationState is converted through CommonServiceAdapter on every call, with no
                // null check before the call.
                result.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
                // The nullable link Id is copied only when HasValue is true. For example, null
                // stays unassigned, while 7 is copied as 7.
                if (ent.ApplicationUserProfilePageConfigurationsId.HasValue)
                    result.ApplicationUserProfilePageConfigurationsId = ent.ApplicationUserProfilePageConfigurationsId;
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        /// <summary>
        /// List form of the page configuration conversion, built on the single-item method above.
        /// </summary>
        public static CustomListDataContract<PageConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PageConfiguration> ents)
        {
            return TransformEntityListToDataContractList<PageConfigurationUpdateDataContract, PageConfiguration>(ents, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Rebuilds a PageConfiguration from its update contract using the same field rules as the
        /// forward direction. The difference is that MarkOld is called for a positive Id instead of
        /// copying audit fields.
        /// </summary>
        public static PageConfiguration Transform(PageConfigurationUpdateDataContract dc)
        {
            PageConfiguration result = null;
            if (dc != null)
            {
                result = new PageConfiguration();
                result.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                    result.MarkOld();
                result.Name = dc.Name;
                if (dc.Description != null)
                    result.Description = dc.Description;
                result.DynamicPageId = dc.DynamicPageId;
                // Elements from the contract are converted back through the matching Transform
                // overload. A null value is skipped, leaving the entity's initial collection in
                // place.
                if (dc.Elements != null)
                    result.Elements = Transform(dc.Elements);
                result.Id = dc.Id;
                // ActivationState is converted back through CommonServiceAdapter, again without
                // checking the value first.
                result.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                if (dc.ApplicationUserProfilePageConfigurationsId.HasValue)
                    result.ApplicationUserProfilePageConfigurationsId = dc.ApplicationUserProfilePageConfigurationsId;
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }
        public static EntityList<PageConfiguration> Transform(CustomListDataContract<PageConfigurationUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<PageConfiguration, PageConfigurationUpdateDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Maps a credit queue entry to its create contract. Unlike the two update pairs above, no
        /// VersionNumber is copied in either direction of this pair.
        /// </summary>
        public static CreditQueueEntryCreateDataContract TransformToCreateAttributeGroup(CreditQueueEntry ent)
        {
            CreditQueueEntryCreateDataContract result = null;
            if (ent != null)
            {
                result = new CreditQueueEntryCreateDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.CreditQueueName = ent.CreditQueueName;
                result.ActionName = ent.ActionName;
                result.UserCode = ent.UserCode;
                result.CompanyCode = ent.CompanyCode;
                if (ent.ServiceCode != null)
                    result.ServiceCode = ent.ServiceCode;
                result.TransactionName = ent.TransactionName;
                result.TransactionReference = ent.TransactionReference;
                // Period and ExpirationDate are nullable and copied only when HasValue is true.
                // For example, an entry with no ExpirationDate leaves the contract's
                // ExpirationDate at its initial value.
                if (ent.Period.HasValue)
                    result.Period = ent.Period;
                result.PointsPerUse = ent.PointsPerUse;
                result.Movement = ent.Movement;
                if (ent.ExpirationDate.HasValue)
                    result.ExpirationDate = ent.ExpirationDate;
                // NotCharged, PointsPerUse and Movement are copied unconditionally, whatever their
                // values.
                result.NotCharged = ent.NotCharged;
                result.Id = ent.Id;
            }
            return result;
        }
        public static CustomListDataContract<CreditQueueEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<CreditQueueEntry> ents)
        {
            return TransformEntityListToDataContractList<CreditQueueEntryCreateDataContract, CreditQueueEntry>(ents, TransformToCreateAttributeGroup);
        }
        /// <summary>
        /// Builds a CreditQueueEntry from a create contract. Null in gives null out.
        /// </summary>
        public static CreditQueueEntry Transform(CreditQueueEntryCreateDataContract dc)
        {
            CreditQueueEntry result = null;
            if (dc != null)
            {
                result = new CreditQueueEntry();
                result.InternalUID = dc.InternalUID;
                // A create contract whose Id is already positive still triggers MarkOld, exactly
                // as the update pairs do. Id 0 leaves the entity unmarked.
                if (dc.Id > 0)
                    result.MarkOld();
                result.CreditQueueName = dc.CreditQueueName;
                result.ActionName = dc.ActionName;
                result.UserCode = dc.UserCode;
                result.CompanyCode = dc.CompanyCode;
                if (dc.ServiceCode != null)
                    result.ServiceCode = dc.ServiceCode;
                result.TransactionName = dc.TransactionName;
                result.TransactionReference = dc.TransactionReference;
                // Same HasValue guard as the forward direction, so a missing Period or
                // ExpirationDate is not written onto the entity.
                if (dc.Period.HasValue)
                    result.Period = dc.Period;
                result.PointsPerUse = dc.PointsPerUse;
                result.Movement = dc.Movement;
                if (dc.ExpirationDate.HasValue)
                    result.ExpirationDate = dc.ExpirationDate;
                result.NotCharged = dc.NotCharged;
                result.Id = dc.Id;
            }
            return result;
        }
        /// <summary>
        /// List form of the conversion above. The base-class helper applies Transform to each
        /// contract in turn.
        /// </summary>
        public static EntityList<CreditQueueEntry> Transform(CustomListDataContract<CreditQueueEntryCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CreditQueueEntry, CreditQueueEntryCreateDataContract>(dcs, Transform);
        }
    }
}
