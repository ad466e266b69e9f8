/*
 * Converts 'AppProfiles' entities to and from their create and update data contracts, one region
 * per entity type. Each region has a single-item method for each direction, plus list overloads
 * that hand that single-item method to a base-class helper as a delegate. The single-item methods
 * return null for null input and otherwise copy fields one by one. Nested values are converted by
 * calling the Transform overload that matches their type. Entities rebuilt from a contract whose
 * Id is above zero are marked old through MarkOld, so callers can tell stored records from new
 * ones.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    /// <summary>
    /// Core implementation of Data Transfer Object to Entities translation
    ///  for 'AppProfiles' service.
    /// </summary>
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region BalancePoint

        /// <summary>
        /// Translates DC list to entity list.
        /// </summary>
        public static EntityList<BalancePoint> Transform(CustomListDataContract<Contracts.AppProfiles.BalancePointCreateDataContract> dcs)
        {
            // The method group Transform is resolved by the delegate type the helper expects, so
            // it binds to the overload that takes one BalancePointCreateDataContract and returns
            // one BalancePoint.
            return TransformDataContractListToEntityList<BalancePoint, Contracts.AppProfiles.BalancePointCreateDataContract>(
                                                                                                            dcs,
                                                                                                            Transform);
        }

        #endregion
        #region ServiceProvisionOfferItem

        /// <summary>
        /// Part-Create of Transformation to data contract
        /// </summary>
        public static Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract TransformToCreateAttributeGroup(ServiceProvisionOfferItem ent)
        {
            // Stays null when ent is null, so a null entity yields a null contract rather than an
            // empty one.
            Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract dc = null;
            if (null != ent)
            {
                dc = new Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Copies the audit fields from the entity into the contract through the shared
                // SOAAdapter helper, so each translator in this class does not repeat that code.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.OfferReference = ent.OfferReference;
                // ResourceName is assigned only when non-null; otherwise the contract keeps the
                // value its constructor set.
                if (null != ent.ResourceName)
                {
                    dc.ResourceName = ent.ResourceName;
                }
                dc.Quantity = ent.Quantity;
                // StartDate and ExpireDate follow the same rule: a null source leaves the target
                // property at its constructor value.
                if (null != ent.StartDate)
                {
                    dc.StartDate = ent.StartDate;
                }
                if (null != ent.ExpireDate)
                {
                    dc.ExpireDate = ent.ExpireDate;
                }
                // The create contract carries Id but no VersionNumber, unlike the update
                // translators below, which copy both.
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// Part-Create of Transformation to list of data contracts
        /// </summary>
        public static CustomListDataContract<Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract>
            TransformToCreateAttributeGroup(CustomList<ServiceProvisionOfferItem> ents)
        {
            // The list overload passes the single-item TransformToCreateAttributeGroup as the
            // per-element converter, so each element follows the null and copy rules above.
            var dcs = TransformEntityListToDataContractList<
                                                     Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract,
                                                     ServiceProvisionOfferItem>(ents, TransformToCreateAttributeGroup);
            return dcs;
        }

        /// <summary>
        /// Part-Create of Transformation to entity
        /// </summary>
        public static ServiceProvisionOfferItem Transform(Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract dc)
        {
            ServiceProvisionOfferItem ent = null;
            if (null != dc)
            {
                ent = new ServiceProvisionOfferItem();
                ent.InternalUID = dc.InternalUID;
                // Id above zero means the record already exists, so the entity is marked old. For
                // example, dc.Id = 42 calls MarkOld and later sets ent.Id to 42. With dc.Id = 0
                // MarkOld is not called, and the entity keeps the state a newly constructed one
                // starts in. The check reads dc.Id, so it does not depend on ent.Id being assigned
                // first.
                if (dc.Id > 0) ent.MarkOld();

                ent.OfferReference = dc.OfferReference;
                // As in the opposite direction, optional strings and dates are copied only when
                // non-null, so null values in the contract do not overwrite the entity's
                // constructor defaults.
                if (null != dc.ResourceName)
                {
                    ent.ResourceName = dc.ResourceName;
                }
                ent.Quantity = dc.Quantity;
                if (null != dc.StartDate)
                {
                    ent.StartDate = dc.StartDate;
                }
                if (null != dc.ExpireDate)
                {
                    ent.ExpireDate = dc.ExpireDate;
                }
                // Id is copied after MarkOld; moving this line does not change which branch runs,
                // because the test above reads the contract.
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// Part-Create of Transformation to list of entities
        /// </summary>
        public static EntityList<ServiceProvisionOfferItem> Transform(CustomListDataContract<Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract> dcs)
        {
            // Mirrors the list method at the top of the class. Transform binds to the
            // ServiceProvisionOfferItem overload because of the delegate type the helper expects.
            return TransformDataContractListToEntityList<ServiceProvisionOfferItem, Contracts.AppProfiles.ServiceProvisionOfferItemCreateDataContract>(
                                                                                                            dcs,
                                                                                                            Transform);
        }

        #endregion
        #region ApplicationUserProfileEditMode

        /// <summary>
        /// Part-Update of Transformation to data contract
        /// </summary>
        public static Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract TransformToUpdateAttributeGroup(ApplicationUserProfileEditMode ent)
        {
            Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract dc = null;
            if (null != ent)
            {
                dc = new Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // CurrentMode and CurrentAction are nested objects; each is converted only when
                // present, otherwise the contract's property keeps its default.
                if (ent.CurrentMode != null)
                {
                    // Calls the Transform overload whose parameter type matches CurrentMode. The
                    // compiler picks the nested converter by static type, not by name.
                    dc.CurrentMode = Transform(ent.CurrentMode);
                }
                if (ent.CurrentAction != null)
                {
                    dc.CurrentAction = Transform(ent.CurrentAction);
                }
                dc.Id = ent.Id;
                // VersionNumber is copied in both directions for update contracts, so the value
                // read on the entity is the one sent back on update.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Part-Update of Transformation to list of data contracts
        /// </summary>
        public static CustomListDataContract<Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<ApplicationUserProfileEditMode> ents)
        {
            // Uses TransformToUpdateAttributeGroup as the per-element delegate. Each element in
            // the resulting list is built by the single-item method above.
            var dcs = TransformEntityListToDataContractList<
                                                     Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract,
                                                     ApplicationUserProfileEditMode>(ents, TransformToUpdateAttributeGroup);
            return dcs;
        }

        /// <summary>
        /// Part-Update of Transformation to entity
        /// </summary>
        public static ApplicationUserProfileEditMode Transform(Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract dc)
        {
            ApplicationUserProfileEditMode ent = null;
            if (null != dc)
            {
                ent = new ApplicationUserProfileEditMode();
                ent.InternalUID = dc.InternalUID;
                // Same Id rule as in the create translation: contract Id 7 marks the entity old,
                // while Id 0 or a negative Id leaves it new.
                if (dc.Id > 0) ent.MarkOld();

                if (dc.CurrentMode != null)
                {
                    // The Transform call for CurrentMode picks the overload for the contract-side
                    // type, so the nested value ends up in its entity form.
                    ent.CurrentMode = Transform(dc.CurrentMode);
                }
                if (dc.CurrentAction != null)
                {
                    ent.CurrentAction = Transform(dc.CurrentAction);
                }
                ent.Id = dc.Id;
                // VersionNumber is restored from the contract so the entity carries the same
                // version the client held.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Part-Update of Transformation to list of entities
        /// </summary>
        public static EntityList<ApplicationUserProfileEditMode> Transform(CustomListDataContract<Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract> dcs)
        {
            // Transform binds to the ApplicationUserProfileEditMode overload above through the
            // delegate type.
            return TransformDataContractListToEntityList<ApplicationUserProfileEditMode, Contracts.AppProfiles.ApplicationUserProfileEditModeUpdateDataContract>(
                                                                                                            dcs,
                                                                                                            Transform);
        }

        #endregion
        #region PlatformResourceMetaAction

        /// <summary>
        /// Part-Update of Transformation to data contract
        /// </summary>
        public static Contracts.AppProfiles.PlatformResourceMetaActionUpdateDataContract TransformToUpdateAttributeGroup(PlatformResourceMetaAction ent)
        {
            Contracts.AppProfiles.PlatformResourceMetaActionUpdateDataContract dc = null;
            if (null != ent)
            {
                dc = new Contracts.AppProfiles.PlatformResourceMetaActionUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Unlike the offer item translators, ResourceName is copied without a null check
                // here, so a null name is passed to the contract as null.
                dc.ResourceName = ent.ResourceName;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Part-Update of Transformation to list of data contracts
        /// </summary>
        public static CustomListDataContract<Contracts.AppProfiles.PlatformResourceMetaActionUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<PlatformResourceMetaAction> ents)
        {
            var dcs = TransformEntityListToDataContractList<
                                                     Contracts.AppProfiles.PlatformResourceMetaActionUpdateDataContract,
                                                     PlatformResourceMetaAction>(ents, TransformToUpdateAttributeGroup);
            return dcs;
        }

        /// <summary>
        /// Part-Update of Transformation to entity
        /// </summary>
        public static PlatformResourceMetaAction Transform(Contracts.AppProfiles.PlatformResourceMetaActionUpdateDataContract dc)
        {
            PlatformResourceMetaAction ent = null;
            if (null != dc)
            {
                ent = new PlatformResourceMetaAction();
                ent.InternalUID = dc.InternalUID;
                // Any positive contract Id marks the rebuilt PlatformResourceMetaAction as old
                // before its fields are filled.
                if (dc.Id > 0) ent.MarkOld();

                ent.ResourceName = dc.ResourceName;
                ent.Id = dc.Id;
                // Id and VersionNumber are both copied, matching the entity-to-contract direction
                // above.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Part-Update of Transformation to list of entities
        /// </summary>
        public static EntityList<PlatformResourceMetaAction> Transform(CustomListDataContract<Contracts.AppProfiles.PlatformResourceMetaActionUpdateDataContract> dcs)
        {
            // Transform resolves to the PlatformResourceMetaAction single-item overload through
            // the delegate type.
            return TransformDataContractListToEntityList<PlatformResourceMetaAction, Contracts.AppProfiles.PlatformResourceMetaActionUpdateDataContract>(
                                                                                                            dcs,
                                                                                                            Transform);
        }

        #endregion
        #region DynamicPageArea

        /// <summary>
        /// Part-Update of Transformation to data contract
        /// </summary>
        public static Contracts.AppProfiles.DynamicPageAreaUpdateDataContract TransformToUpdateAttributeGroup(DynamicPageArea ent)
        {
            Contracts.AppProfiles.DynamicPageAreaUpdateDataContract dc = null;
            if (null != ent)
            {
                dc = new Contracts.AppProfiles.DynamicPageAreaUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                // Area and Orientation are converted without a null check here. What happens on
                // null depends on the Transform overloads chosen for their types.
                dc.Area = Transform(ent.Area);
                dc.Orientation = Transform(ent.Orientation);
                dc.MaxItemCount = ent.MaxItemCount;
                // AllowedItemsIds is converted only when present. When it is null, the contract
                // keeps whatever its constructor set.
                if (null != ent.AllowedItemsIds)
                {
                    // The id collection is converted through SOAAdapter.Transform rather than
                    // copied as the same reference.
                    dc.AllowedItemsIds = SOAAdapter.Transform(ent.AllowedItemsIds);
                }
                dc.Id = ent.Id;
                // ActivationState is translated by the converter in CommonServiceAdapter, which is
                // shared with other services, not by an overload in this class.
                dc.ActivationState = Common.CommonServiceAdapter.Transform(ent.ActivationState);
                // DynamicPageAreasId is copied only when non-null, like the optional fields in the
                // offer item translators.
                if (ent.DynamicPageAreasId != null)
                {
                    dc.DynamicPageAreasId = ent.DynamicPageAreasId;
                }
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Part-Update of Transformation to list of data contracts
        /// </summary>
        public static CustomListDataContract<Contracts.AppProfiles.DynamicPageAreaUpdateDataContract>
            TransformToUpdateAttributeGroup(CustomList<DynamicPageArea> ents)
        {
            // Each DynamicPageArea in the list goes through the single-item update translator
            // above.
            var dcs = TransformEntityListToDataContractList<
                                                     Contracts.AppProfiles.DynamicPageAreaUpdateDataContract,
                                                     DynamicPageArea>(ents, TransformToUpdateAttributeGroup);
            return dcs;
        }

        /// <summary>
        /// Part-Update of Transformation to entity
        /// </summary>
        public static DynamicPageArea Transform(Contracts.AppProfiles.DynamicPageAreaUpdateDataContract dc)
        {
            DynamicPageArea ent = null;
            if (null != dc)
            {
                ent = new DynamicPageArea();
                ent.InternalUID = dc.InternalUID;
                // A contract Id above zero marks the DynamicPageArea old. For example, Id 15 calls
                // MarkOld, while Id 0 does not.
                if (dc.Id > 0) ent.MarkOld();

                ent.Name = dc.Name;
                // Area and Orientation are converted back through the Transform overloads for
                // their contract-side types, again without a null guard here.
                ent.Area = Transform(dc.Area);
                ent.Orientation = Transform(dc.Orientation);
                ent.MaxItemCount = dc.MaxItemCount;
                if (null != dc.AllowedItemsIds)
                {
                    // The id collection is converted back through SOAAdapter.Transform only when
                    // the contract supplies one.
                    ent.AllowedItemsIds = SOAAdapter.Transform(dc.AllowedItemsIds);
                }
                ent.Id = dc.Id;
                // ActivationState is mapped back through CommonServiceAdapter, the reverse of the
                // entity-to-contract step above.
                ent.ActivationState = Common.CommonServiceAdapter.Transform(dc.ActivationState);
                if (dc.DynamicPageAreasId != null)
                {
                    ent.DynamicPageAreasId = dc.DynamicPageAreasId;
                }
                // VersionNumber is set last. Its position has no effect on the MarkOld decision,
                // which depends only on dc.Id.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Part-Update of Transformation to list of entities
        /// </summary>
        public static EntityList<DynamicPageArea> Transform(CustomListDataContract<Contracts.AppProfiles.DynamicPageAreaUpdateDataContract> dcs)
        {
            // Transform binds to the DynamicPageArea single-item overload by the delegate type the
            // list helper expects.
            return TransformDataContractListToEntityList<DynamicPageArea, Contracts.AppProfiles.DynamicPageAreaUpdateDataContract>(
                                                                                                            dcs,
                                                                                                            Transform);
        }

        #endregion

    }
}
