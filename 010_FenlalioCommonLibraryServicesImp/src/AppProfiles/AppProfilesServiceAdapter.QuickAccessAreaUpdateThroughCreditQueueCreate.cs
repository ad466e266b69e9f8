/*
 * Converts app-profile entities to and from their service data contracts in both directions:
 * update contracts for quick access areas, company platform resources and menu configurations, and
 * create contracts for credit queues. Each single-object method returns null for null input;
 * otherwise it builds a new object and copies fields one by one. Each list overload hands its
 * single-object method to a shared base-class helper that converts the items. Entity-to-contract
 * methods also copy audit fields through SOAAdapter, while contract-to-entity methods instead mark
 * the entity as old when its Id is positive.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;


namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds the update contract for a quick access area, or returns null when the entity is
        /// null.
        /// </summary>
        public static QuickAccessAreaUpdateDataContract TransformToUpdateAttributeGroup(QuickAccessArea ent)
        {
            QuickAccessAreaUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new QuickAccessAreaUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied only in this direction; the reverse Transform below does
                // not read them back into the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                // Description is assigned only when it is non-null, so a null entity value leaves
                // whatever the new contract already holds.
                if( ent.Description != null )dc.Description = ent.Description;
                dc.Title = ent.Title;
                dc.MaxEntries = ent.MaxEntries;
                dc.TargetQuery = ent.TargetQuery;
                if( ent.ManagementPerspective != null )dc.ManagementPerspective = ent.ManagementPerspective;

                // AccessArea is passed through the Transform overload chosen by its type rather
                // than assigned as the same reference.
                dc.AccessArea = Transform( ent.AccessArea );
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// The method group resolves to the single-entity overload above because of the delegate
        /// type that the generic helper expects.
        /// </summary>
        public static CustomListDataContract<QuickAccessAreaUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QuickAccessArea> ents)
        {
            return TransformEntityListToDataContractList<QuickAccessAreaUpdateDataContract, QuickAccessArea>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a quick access area from its update contract, or returns null when the contract
        /// is null.
        /// </summary>
        public static QuickAccessArea Transform(QuickAccessAreaUpdateDataContract dc)
        {
            QuickAccessArea ent = null;
            if (dc != null)
            {
                ent = new QuickAccessArea();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as already persisted; an Id of 0 or less skips
                // the call and leaves the entity in the state its constructor gives. The test
                // reads dc.Id, so it does not depend on ent.Id being assigned further down.
                if( dc.Id > 0 ) ent.MarkOld();

                ent.Name = dc.Name;
                if( dc.Description != null )ent.Description = dc.Description;
                ent.Title = dc.Title;
                ent.MaxEntries = dc.MaxEntries;
                ent.TargetQuery = dc.TargetQuery;
                // As with Description, a null ManagementPerspective in the contract is not
                // written, leaving the entity's own value.
                if( dc.ManagementPerspective != null )ent.ManagementPerspective = dc.ManagementPerspective;

                ent.AccessArea = Transform( dc.AccessArea );
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Mirrors the list overload above in the other direction, converting each contract with
        /// the single-contract Transform.
        /// </summary>
        public static EntityList<QuickAccessArea> Transform(CustomListDataContract<QuickAccessAreaUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<QuickAccessArea, QuickAccessAreaUpdateDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Builds the update contract for a company platform resource; unlike the quick access
        /// area, it has no nested value to convert.
        /// </summary>
        public static CompanyPlatformResourceUpdateDataContract TransformToUpdateAttributeGroup(CompanyPlatformResource ent)
        {
            CompanyPlatformResourceUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new CompanyPlatformResourceUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.CompanyCode = ent.CompanyCode;
                // Marketplace is skipped when null, while StartDate, EndDate and IsActive are
                // copied unconditionally.
                if( ent.Marketplace != null )dc.Marketplace = ent.Marketplace;
                dc.ResourceName = ent.ResourceName;
                dc.IsActive = ent.IsActive;
                dc.StartDate = ent.StartDate;
                dc.EndDate = ent.EndDate;

                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        public static CustomListDataContract<CompanyPlatformResourceUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CompanyPlatformResource> ents)
        {
            return TransformEntityListToDataContractList<CompanyPlatformResourceUpdateDataContract, CompanyPlatformResource>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a company platform resource from its update contract and returns null for a
        /// null contract.
        /// </summary>
        public static CompanyPlatformResource Transform(CompanyPlatformResourceUpdateDataContract dc)
        {
            CompanyPlatformResource ent = null;
            if (dc != null)
            {
                ent = new CompanyPlatformResource();
                ent.InternalUID = dc.InternalUID;
                // Same rule as the other contract-to-entity methods: only an Id above zero marks
                // the entity as existing.
                if( dc.Id > 0 ) ent.MarkOld();

                ent.CompanyCode = dc.CompanyCode;
                if( dc.Marketplace != null )ent.Marketplace = dc.Marketplace;
                ent.ResourceName = dc.ResourceName;
                ent.IsActive = dc.IsActive;
                ent.StartDate = dc.StartDate;
                ent.EndDate = dc.EndDate;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<CompanyPlatformResource> Transform(CustomListDataContract<CompanyPlatformResourceUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CompanyPlatformResource, CompanyPlatformResourceUpdateDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Builds the update contract for a menu configuration, which, unlike the other two update
        /// types, also carries UniqueIdentifier.
        /// </summary>
        public static MenuConfigurationUpdateDataContract TransformToUpdateAttributeGroup(MenuConfiguration ent)
        {
            MenuConfigurationUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new MenuConfigurationUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                if( ent.Description != null )dc.Description = ent.Description;

                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        public static CustomListDataContract<MenuConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MenuConfiguration> ents)
        {
            return TransformEntityListToDataContractList<MenuConfigurationUpdateDataContract, MenuConfiguration>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a menu configuration from its update contract and returns null for a null
        /// contract.
        /// </summary>
        public static MenuConfiguration Transform(MenuConfigurationUpdateDataContract dc)
        {
            MenuConfiguration ent = null;
            if (dc != null)
            {
                ent = new MenuConfiguration();
                ent.InternalUID = dc.InternalUID;
                // An Id of 0 leaves the entity unmarked, while an Id of 5 calls MarkOld before any
                // field is set.
                if( dc.Id > 0 ) ent.MarkOld();

                ent.Name = dc.Name;
                if( dc.Description != null )ent.Description = dc.Description;
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<MenuConfiguration> Transform(CustomListDataContract<MenuConfigurationUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MenuConfiguration, MenuConfigurationUpdateDataContract>(dcs, Transform);
        }
        /// <summary>
        /// Builds the create contract for a credit queue; unlike the update conversions, no
        /// VersionNumber is copied, though Id still is.
        /// </summary>
        public static CreditQueueCreateDataContract TransformToCreateAttributeGroup(CreditQueue ent)
        {
            CreditQueueCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new CreditQueueCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                if( ent.QueueSentenceCode != null )dc.QueueSentenceCode = ent.QueueSentenceCode;
                // State and Type each go through the Transform overload matching their type, so
                // each is converted rather than assigned as the same reference.
                dc.State = Transform( ent.State );
                dc.Type = Transform( ent.Type );
                // UnitCost is nullable and copied only when it has a value, so a null cost leaves
                // the contract's own value in place.
                if (ent.UnitCost.HasValue) dc.UnitCost = ent.UnitCost;

                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<CreditQueueCreateDataContract> TransformToCreateAttributeGroup(CustomList<CreditQueue> ents)
        {
            return TransformEntityListToDataContractList<CreditQueueCreateDataContract, CreditQueue>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a credit queue from its create contract; the positive-Id check still applies
        /// here, so a create contract that carries an Id above zero yields an entity marked old.
        /// </summary>
        public static CreditQueue Transform(CreditQueueCreateDataContract dc)
        {
            CreditQueue ent = null;
            if (dc != null)
            {
                ent = new CreditQueue();
                ent.InternalUID = dc.InternalUID;
                if( dc.Id > 0 ) ent.MarkOld();

                ent.Name = dc.Name;
                if( dc.QueueSentenceCode != null )ent.QueueSentenceCode = dc.QueueSentenceCode;
                ent.State = Transform( dc.State );
                ent.Type = Transform( dc.Type );
                if (dc.UnitCost.HasValue) ent.UnitCost = dc.UnitCost;
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// Converts a list of credit queue create contracts by applying the single-contract
        /// Transform to each entry through the base-class helper.
        /// </summary>
        public static EntityList<CreditQueue> Transform(CustomListDataContract<CreditQueueCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CreditQueue, CreditQueueCreateDataContract>(dcs, Transform);
        }
    }
}
